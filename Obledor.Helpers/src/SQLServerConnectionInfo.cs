/*
 * Plain settable properties for server, database, user name, password and a Windows-authentication
 * flag, with no validation or logic of their own.
 */
namespace Obledor.Helpers {
    public partial class Helpers {
        public class SQLServerConnectionInfo {
            public string ServerName {
                get;
                set;
            }
            public string DatabaseName {
                get;
                set;
            }
            public string UserName {
                get;
                set;
            }
            public string Password {
                get;
                set;
            }
            public bool UseWinAuth {
                get;
                set;
            }
        }
    }
}
