/*
 * Reads the licensee name from the database directory and asks the user to confirm the licence in
 * a Yes/No box. The directory is recorded only when the user agrees, and LicensedTo reports
 * "Unlicensed" until such a Read succeeds.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PelraVio
{
	class Licensee
	{
        private bool isInitialized = false;
		private string licensee = "";
		private string database_directory = "";

		public Licensee()
		{ }


		public bool Read(string directory)
		{
            // State is cleared first, so every path that does not reach the success return leaves
            // the object unlicensed.
            isInitialized = false;
            licensee = database_directory = "";

			if ( directory == null )
				throw new ArgumentNullException("directory", "Directory cannot be null in Licensee.Read()");

			// The path is built by plain concatenation, so directory must already end with any
			// separator the file name constant needs. These two checks throw to the caller, while
			// errors inside the try are shown in a message box and give false instead.
			if ( !File.Exists(directory + RequiredDatabaseFiles.Licensee) )
				throw new ArgumentException("The licensee file does not exist in the specified directory");

			try
			{
				using (StreamReader sr = new StreamReader(directory + RequiredDatabaseFiles.Licensee))
				{
					// Only the first line is used. A blank file raises an exception that the catch
					// below turns into a message and a false result.
					string l = sr.ReadLine();
                    if (l != null)
                    {
                        licensee = l.Trim();

                        //obtain consent of user to proceed
                        if (MessageBox.Show("This version of the TSX/ZENDAVIK Database is licensed\nfor the exclusive use of:\n\n" + licensee + "\n\nDo you acknowledge this and agree that you have the\nright to access this data?", "License Acknowledgement", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            isInitialized = false;
                            licensee = "";
                            return false;
                        }

                        database_directory = directory;
                        isInitialized = true;
                        return true;
                    }
                    else
                    {
                        throw new ArgumentNullException("Licensee", "licensee file is blank");
                    }
				}
			}
			catch (Exception e)
			{
				MessageBox.Show("The licensee file could not be read:\n\n" + e.Message);
			}

			return false;
		}

        public void Reset()
        {
            isInitialized = false;
            licensee = database_directory = "";
        }

		public void Write(string directory, string new_licensee)
		{
			if ( directory == null )
				throw new ArgumentNullException("directory", "Directory cannot be null in Licensee.Write()");

			try
			{
				using (StreamWriter sw = new StreamWriter(directory + RequiredDatabaseFiles.Licensee))
				{
					sw.WriteLine(new_licensee);
				}

				// Only the name changes here: isInitialized and the directory stay as they were,
				// so LicensedTo still reports "Unlicensed" unless a Read has succeeded.
				licensee = new_licensee;
			}
			catch (Exception e)
			{
				MessageBox.Show("The licensee file could not be written:\n\n" + e.Message);
			}
		}

		public string LicensedTo
		{
            get
            {
                if ( !isInitialized )
                {
                    return "Unlicensed";
                }
                
                return licensee;
            }
        }
    }
}
