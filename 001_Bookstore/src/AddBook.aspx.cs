using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;  // Enthaelt die C# Klassen die mit dem MS SQL Server arbeiten
using System.Configuration;   // Enthaelt die Definitionen bzw. Zugriff auf die web.config

namespace Bookstore         // Unser eigener Namensraum
{
  // Erfassungsmaske fuer ein neues Buch (Titel und Autor).
  public partial class AddBook : System.Web.UI.Page
  {
    // Falls der Button geklickt wird, trage den Inhalt der Textboxes in die 
    // Datenbank ein:
    protected void BtnAdd_Click(object sender, EventArgs e)
    {
      // Hole die Werte, die der Benutzer eingegeben hat um sie weiterzuverarbeiten:
      string title = this.TxtTitle.Text;
      string author = this.TxtAuthor.Text;

      // Ermittele den Verbindungsstring zu unserer Datenbank aus der web.config:
      string connectionString = ConfigurationManager.ConnectionStrings["BookStoreConnection"].ConnectionString;

      // Erstelle das SqlConnection Objekt mit Hilfe des connectionString:
      SqlConnection connection = new SqlConnection(connectionString);

      // Erstelle das SqlCommand Objekt, dass einen Befehl gegenueber der Datenbank abschickt:
      SqlCommand insert = connection.CreateCommand();

      // Erstelle das Statment zum Eintrag eines einzelnen Buches. Das @ Zeichen kennzeichnet
      // eine Variable in dem Statement.
      insert.CommandText =
        "INSERT INTO [books] VALUES(@title, @author)";

      // Lege den Inhalt der Variablen @title und @author fest:
      insert.Parameters.AddWithValue("@title", title);
      insert.Parameters.AddWithValue("@author", author);

      // Baue mit "using" die Verbindung zur Datenbank auf....
      using (connection)
      {
        using (insert)
        {
          // .....oeffne die Verbindung (Regelung des Zugriffes auf die Datenbank)
          connection.Open();
          // .....schicke den Befehl "insert" an den SQL Server:
          insert.ExecuteNonQuery();
        }
      }
    }
  }
}
