/*
 * Writes a text file in a fixed order: the title, one line per semicolon-separated filter, the
 * header row, then each Data string as its own line. Callers set the properties, subscribe to the
 * events and call CreateCSVFile. Results come back only through events, never through a return
 * value or exception. Data lines are written exactly as given, so quoting and comma separation
 * must already be done by the caller.
 */
using System;
using System.IO;

namespace Obledor.Helpers {
    public partial class Helpers {

        public class CSVExporter {
            public delegate void FileCreated(string fileName, string url);
            public delegate void FileCreateFailed();
            public delegate void UnexpectedError();

            public string Title {
                get;
                set;
            }

            public string Filters {
                get;
                set;
            }

            public string ColumnHeaders { 
                get; 
                set; 
            }

            public string[] Data {
                get;
                set;
            }

            public string FilePath {
                get;
                set;
            }

            public string OutputURL {
                get;
                set;
            }

            public event FileCreated CSVFileCreated;
            public event FileCreateFailed CSVFileCreateFailed;
            public event UnexpectedError UnexpectedErrorOccurred;

            /// <summary>
            /// Any existing file at FilePath is deleted first, so each call replaces the output
            /// instead of appending. Any exception, including one from a null or invalid FilePath,
            /// is swallowed and reported only through UnexpectedErrorOccurred.
            /// </summary>
            public void CreateCSVFile() {
                try {
                    if (File.Exists(FilePath)) {
                        File.Delete(FilePath);
                    }
                    using (StreamWriter sw = new StreamWriter(FilePath)) {
                        // A null Title or ColumnHeaders passes these checks and writes an empty
                        // line; null Filters are skipped as empty.
                        if(Title != string.Empty) {
                            sw.WriteLine(Title);
                        }
                        if(!string.IsNullOrEmpty(Filters)) {
                            // Split keeps empty entries, so "A;;B" writes three lines, the middle
                            // one blank.
                            string[] filters = Filters.Split(';');
                            foreach (string f in filters) {
                                sw.WriteLine(f);
                            }
                        }
                        if (ColumnHeaders != string.Empty) {
                            sw.WriteLine(ColumnHeaders);
                        }
                        if (Data != null && Data.Length > 0) {
                            for(int i = 0; i < Data.Length; i++) {
                                sw.WriteLine(Data[i]);
                            }
                        }
                    }
                    // The existence check runs after the writer is disposed, so the file is
                    // flushed and closed before subscribers get its name and OutputURL.
                    if (File.Exists(FilePath)) {
                        // Each event is raised only when it has a subscriber.
                        CSVFileCreated?.Invoke(Path.GetFileName(FilePath), OutputURL);
                    } else {
                        CSVFileCreateFailed?.Invoke();
                    }
                } catch {
                    UnexpectedErrorOccurred?.Invoke();
                }
            }
        }
    }
}
