/*
 * Serves the home and about pages; posting the home form binds a Test, saves it when validation
 * passes, then shows the same view.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MvcSample.Controllers
{
    [HandleError]
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewData["Message"] = "Welcome to ASP.NET MVC!";

            return View();
        }

        [HttpPost]
        public ActionResult Index(Models.Test test)
        {
            // Empty Name or LastName fails the Required checks here, so nothing is inserted.
            if (!ModelState.IsValid)
                return View(test);
            test.Insert(test);  
            ViewData["Message"] = "Data Inserted";
            
            return View(test);
        }

        public ActionResult About()
        {
            return View();
        }
    }
}
