/*
 * Holds one named SQL script: a label, the SQL text that UpdateChecker.ExecuteScripts runs, an
 * error text that ExecuteScripts puts into its failure message, and a description. Each property
 * reads and writes its own backing field with no checks.
 */
namespace App.Core
{
    public class SqlScript
    {
        private string Bezeichnungj;
        private string CommandTextj;
        private string Errorj;
        private string Descriptionj;

        public string Bezeichnung
        {
            get
            {
                return this.Bezeichnungj;
            }
            set
            {
                this.Bezeichnungj = value;
            }
        }

        public string Sql
        {
            get
            {
                return this.CommandTextj;
            }
            set
            {
                this.CommandTextj = value;
            }
        }

        public string Error
        {
            get
            {
                return this.Errorj;
            }
            set
            {
                this.Errorj = value;
            }
        }

        public string Description
        {
            get
            {
                return this.Descriptionj;
            }
            set
            {
                this.Descriptionj = value;
            }
        }

        /// <summary>
        /// The CommandText argument is stored in Sql.
        /// </summary>
        public SqlScript(
          string Bezeichnung,
          string CommandText,
          string Error,
          string Description)
        {
            this.Error = Error;
            this.Bezeichnung = Bezeichnung;
            this.Sql = CommandText;
            this.Description = Description;
        }
    }
}
