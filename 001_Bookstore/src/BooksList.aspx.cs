using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;  // Enthaelt die C# Klassen die mit dem MS SQL Server arbeiten
using System.Configuration;   // Enthaelt die Definitionen bzw. Zugriff auf die web.config

namespace Bookstore
{
  // Diese aspx-Seite generiert eine HTML-Tabelle die alle Attribute aus der Datenbanktabelle
  // "books" aufnimmt. Die aspx-Seite enthaelt ein sog. "Repeater" Element, der Zeile
  // fuer Zeile abliest die Spalten "title" u. "author".
  // Der SQL Befehl die Inhalte aus der Datenbank abzufragen wird hier definiert.
  public partial class BooksList : System.Web.UI.Page
  {

    // Das Ereignis Page_Load wird bei jedem Laden der aspx-Seite aufgerufen:
    protected void Page_Load(object sender, EventArgs e)
    {
      // Ermittele den ConnectionString (Definiert den Weg, wie man zur Datenbank findet bzw admnistriert) 
      // fuer unsere Datenbank aus der Datei web.config:
      string connectionString = ConfigurationManager.ConnectionStrings["BookStoreConnection"].ConnectionString;

      // Erstelle ein SqlConnection Objekt um eine Verbindung zur Datenbank aufzubauen:
      SqlConnection connection = new SqlConnection(connectionString);

      // Erstelle ein SqlCommand Objekt, um eine SQL Befehl auszufuehren:
      SqlCommand select = connection.CreateCommand();

      // In diesem Falle ein einfaches SQL-Statement um alle Titel und Autoren
      // aus der Tabelle "books" zu laden:
      select.CommandText = "SELECT [title], [author] FROM [books]";
      
      // Mit "using" erstelle man eine Verbindung zum SQL Server....
      using (connection)
      {
        using (select)
        {
          // ....oeffne die Verbindung...
          connection.Open();
          // ....und fuehre das SQL Kommando "SELECT [title], [author] FROM [books]" auf den SQL Server aus
          // und stelle das Ergebnis in einem SqlDataReader Objekt zur Verfuegung, der eine zeilenweise
          // Verarbeitung des Ergebnisses unterstuetzt:
          using (SqlDataReader reader = select.ExecuteReader())
          {
            // Fuer den Repeater RptBooks lege als Datenquelle das reader Object fest:
            RptBooks.DataSource = reader;
            // Beginne die Zeilenweise Bindung des Repeaters mit den entsprechenden
            // Spalten aus dem Reader Objekt.
            RptBooks.DataBind();
          }
        }
      }
    }
  }
}
