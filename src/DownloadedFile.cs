/*
 * Keeps a JSON list of DownloadedFile records in one fixed file under the user's local application
 * data folder. LoadJSON and SaveJSON read or rewrite the whole list at once, while ContainsFile
 * searches a list that is already loaded. Both file methods create the folder first, and on
 * failure they show a message box and rethrow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Newtonsoft.Json;


namespace PelraVio {
    public class DownloadedFile {
        public string Name { get; set; }
        public string CloudPath { get; set; }
        public string LocalPath { get; set; }
        public DateTime DownloadDate { get; set; }
        public int Revision { get; set; }

        /// <summary>
        /// A missing file is not an error and yields an empty list, while any other failure is
        /// shown and then passed to the caller.
        /// </summary>
        public static List<DownloadedFile> LoadJSON() {
            List<DownloadedFile> downloadList = new List<DownloadedFile>();
            try {
                string jsonPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\ZENDAVIK\ZENDAVIK Browser\DownloadedFiles.json";
                if (!Directory.Exists(Path.GetDirectoryName(jsonPath))) {
                    Directory.CreateDirectory(Path.GetDirectoryName(jsonPath));
                }
                using (StreamReader sr = new StreamReader(jsonPath)) {
                    downloadList = JsonConvert.DeserializeObject<List<DownloadedFile>>(sr.ReadToEnd()) ?? new List<DownloadedFile>();
                }
            }
            catch (FileNotFoundException) {
            }
            catch (Exception e) {
                MessageBox.Show(string.Format("Error reading JSON file:\n{0}\n{1}", e.GetType(), e.Message), "File Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
            return downloadList;
        }

        public static void SaveJSON(List<DownloadedFile> list) {
            try {
                string jsonPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\ZENDAVIK\ZENDAVIK Browser\DownloadedFiles.json";
                if (!Directory.Exists(Path.GetDirectoryName(jsonPath))) {
                    Directory.CreateDirectory(Path.GetDirectoryName(jsonPath));
                }
                // File.CreateText replaces any existing file, so the list passed in becomes the
                // entire saved content.
                using (StreamWriter sw = File.CreateText(jsonPath)) {
                    var serializer = new JsonSerializer();
                    serializer.Serialize(sw, list);
                }
            }
            catch (Exception e) {
                MessageBox.Show(string.Format("Error writing JSON file:\n{0}\n{1}", e.GetType(), e.Message), "File Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        /// <summary>
        /// Linear search by exact, case-sensitive Name match. It returns the index of the first
        /// match, so later duplicates are never found, and it returns null when the name is absent
        /// or the list is empty.
        /// </summary>
        public static int? ContainsFile(string file, List<DownloadedFile> list) {
            int i;
            for (i = 0; i < list.Count; i++) {
                if (list[i].Name == file) break;
            }
            return i < list.Count ? i : (int?)null;
        }
    }
}
