/*
 * Holds a first and last name that MVC model binding fills and validates, and writes them as one
 * row to a local SQL Server Express database.
 */
using System;
using System.Web;
using System.Web.UI;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;

namespace MvcSample.Models
{
    public class Test
    {
        private string name;
        /// <summary>
        /// Required makes ModelState invalid when the field is empty, which the controller checks
        /// before calling Insert.
        /// </summary>
        [DisplayName("Name")]
        [Required]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string lastName;

        [Required]
        [DisplayName("LastName")]
        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }

        /// <summary>
        /// Saves the item argument, not this instance; the controller passes the same object.
        /// </summary>
        public void Insert(Test item)
        {
            String connectionString = "Data Source=.\\SQLEXPRESS;Initial Catalog=test;Integrated Security=True";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                // With no column list, the two values fill Table1's columns in table order.
                SqlCommand command = new SqlCommand("INSERT INTO Table1 VALUES(@fn, @ln)", connection);
                command.Parameters.Add("@fn", SqlDbType.VarChar).Value = item.Name;
                command.Parameters.Add("@ln", SqlDbType.VarChar).Value = item.LastName;
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
