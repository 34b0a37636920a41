/*
 * Keeps a list of pending install, verify and merge tasks, each with source and destination paths,
 * posting and completion times and a status. The list is saved as JSON in a fixed file under the
 * user's local application data folder. LoadJSON and SaveJSON read and rewrite the whole list at
 * once, and ContainsAction finds the first task of a given kind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace PelraVio
{
    class PendingAction
    {
        /// <summary>
        /// The default serializer stores enum values as integers, so reordering or inserting
        /// members changes the meaning of saved files. The same holds for PendingStatus.
        /// </summary>
        public enum BrowserAction
        {
            InstallBrowser,
            InstallDatabase,
            VerifyFile,
            MergeTAQ,
            NullAction
        }

        public enum PendingStatus
        {
            Pending,
            Complete,
            Paused,
            Error
        }

        public BrowserAction ToDo { get; set; }        //what is to be done, try to manage transactions in a friendly way
        public string Source { get; set; }             //if a transfer is to be done, this is the source path
        public string Destination { get; set; }        //if a transfer is to be done, this is the destination path
        public DateTime PostedDate { get; set; }       //when the action was posted
        public DateTime CompleteDate { get; set; }     //when the action was completed
        public PendingStatus Status { get; set; }      //progress of the action

        public PendingAction()
        {
        }

        //load JSON as a list of pending actions or return an empty list
        public static List<PendingAction> LoadJSON()
        {
            List<PendingAction> actionList = new List<PendingAction>();
            try
            {
                string jsonPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\ZENDAVIK\\ZENDAVIK Browser\\PendingActions.json";
                // Creating the folder first means a missing file shows up as
                // FileNotFoundException, which is caught below and gives an empty list. Otherwise
                // it would be a DirectoryNotFoundException, which reaches the general handler.
                if (!Directory.Exists(Path.GetDirectoryName(jsonPath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(jsonPath));
                }

                using (var sr = new StreamReader(jsonPath))
                {
                    // A file that is empty or holds only null deserializes to null, which gives the
                    // empty list.
                    actionList = JsonConvert.DeserializeObject<List<PendingAction>>(sr.ReadToEnd()) ?? new List<PendingAction>();
                }

            }
            catch(FileNotFoundException)
            {
                //json does not exist
            }
            catch(Exception e)
            {
                MessageBox.Show(string.Format("Error reading JSON file:\n{0}\n{1}",e.GetType(),e.Message),"File Error", MessageBoxButtons.OK,MessageBoxIcon.Error);
                // Any other error is shown to the user and then rethrown unchanged to the caller.
                throw; //throw a file exception
            }

            return actionList;
        }

        //save the list as a JSON
        public static void SaveJSON(List<PendingAction> list)
        {
            try
            {
                string jsonPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\ZENDAVIK\\ZENDAVIK Browser\\PendingActions.json";
                if (!Directory.Exists(Path.GetDirectoryName(jsonPath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(jsonPath));
                }

                // CreateText creates or truncates the file, so the saved list replaces whatever
                // was stored before.
                using (var file = File.CreateText(jsonPath))
                {
                    var serializer = new JsonSerializer();
                    serializer.Serialize(file, list);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Error writing JSON file:\n{0}\n{1}",e.GetType(),e.Message), "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw; //pass along the file error
            }
        }

        //index of the first action of the given kind in the list, or null
        public static int? ContainsAction(BrowserAction a, List<PendingAction> list)
        {
            int i = 0;

            // A linear scan for the first match. Example: for [VerifyFile, InstallDatabase] and
            // InstallDatabase the loop breaks at 1 and returns 1, while no match leaves i equal to
            // Count and gives null.
            for (i = 0; i < list.Count; i++)
            {
                if (list[i].ToDo == a)
                {
                    break;
                }
            }

            if (i < list.Count)
            {
                return i;
            }

            return null;
        }
    }
}
