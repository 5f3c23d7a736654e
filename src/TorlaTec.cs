/*
 * Entry point and COM class of an export tool that writes a dataset to shape files through
 * DlgShapeExport. Main first locates tnsnames.ora and publishes its directory as TNS_ADMIN, then
 * creates the dialog. With command-line arguments, Main parses option and value pairs, attaches to
 * the parent console and runs the conversion directly. Without arguments, it hands the dialog to
 * Application.Run as the main window. As a COM object the class exposes TorlaTecEvent, raised
 * through FireShapeExportEvent, and TorlaTecCommand, which rejects every command.
 */
using System;
using System.Runtime.InteropServices;
using TorlaTec;
using System.IO;
using System.Windows.Forms;

namespace TorlaTec
{
    [Guid("C3C75F80-51B6-40A4-82E0-4E4701006500")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(ITorlaTecEvent))]
    public class TorlaTec : ITorlaTecInterface
    {
        private const int ATTACH_PARENT_PROCESS = -1;

        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        static extern bool AttachConsole(int dwProcessId);

        [ComVisible(false)]
        public delegate void MyEventDelegate(  string strEvent, string strParameters);
        /// <summary>
        /// Raised only by FireShapeExportEvent, which does nothing when there are no subscribers.
        /// </summary>
        public event MyEventDelegate TorlaTecEvent;

        public void FireShapeExportEvent( string strEvent, string strParameters )
        {
            if (TorlaTecEvent != null)
            {
                TorlaTecEvent(strEvent, strParameters);
            }
        }

        public TorlaTec()
        {
        }

        [STAThread]
        static void Main(string[] args)
        {
            string connection = string.Empty;
            string default_dataset = string.Empty;
            string datumtijd = string.Empty;
            string filter = string.Empty;
            string exportmap = string.Empty;
            string basename = string.Empty;
            string bronhouder = string.Empty;
            string logfile = string.Empty;

            // Runs before the dialog is created, so TNS_ADMIN is set in the process before any
            // connection can be made.
            OracleVoorbereiden();

            DlgShapeExport dlgShapeExport = new DlgShapeExport();

            if (args.Length > 0)
            {
                // dit is een oproep op de commandline, dan is dit programma een console app
                AttachConsole(ATTACH_PARENT_PROCESS);
                // Holds the option whose value is expected next, and PARAMETER_INVALID means the
                // next item must be a flag. For "-c usr/pw@db -u out", "-c" sets CONNECTION,
                // "usr/pw@db" is stored as connection and the state is reset, and the same happens
                // for "-u". An item that follows a flag is taken as its value even if it starts
                // with "-".
                Parameters parameter = Parameters.PARAMETER_INVALID;
                // Parameters verwerken
                foreach (string parameterItem in args)
                {
                    switch (parameter)
                    {
                        case Parameters.PARAMETER_CONNECTION:
                            connection = parameterItem;
                            parameter = Parameters.PARAMETER_INVALID;
                            break;
                        case Parameters.PARAMETER_DATASET:
                            default_dataset = parameterItem;
                            parameter = Parameters.PARAMETER_INVALID;
                            break;
                        case Parameters.PARAMETER_DATUMTIJD:
                            datumtijd = parameterItem;
                            parameter = Parameters.PARAMETER_INVALID;
                            break;
                        case Parameters.PARAMETER_FILTER:
                            filter = parameterItem;
                            parameter = Parameters.PARAMETER_INVALID;
                            break;
                        case Parameters.PARAMETER_BRONHOUDER:
                            bronhouder = parameterItem;
                            parameter = Parameters.PARAMETER_INVALID;
                            break;
                        case Parameters.PARAMETER_EXPORTMAP:
                            exportmap = parameterItem;
                            parameter = Parameters.PARAMETER_INVALID;
                            break;
                        case Parameters.PARAMETER_BASENAME:
                            basename = parameterItem;
                            parameter = Parameters.PARAMETER_INVALID;
                            break;
                        case Parameters.PARAMETER_LOGBESTAND:
                            logfile = parameterItem;
                            parameter = Parameters.PARAMETER_INVALID;
                            break;
                        default:
                            // A flag must be exactly two characters starting with "-". Unknown
                            // letters such as "-x" are ignored. Any other item when no value is
                            // pending prints an error and exits with code 1, and a flag at the end
                            // without a value leaves that setting empty.
                            if (parameterItem.Length == 2 && parameterItem.Substring(0, 1) == "-")
                            {
                                switch (parameterItem.Substring(1, 1))
                                {
                                    case "c":
                                        parameter = Parameters.PARAMETER_CONNECTION;
                                        break;
                                    case "d":
                                        parameter = Parameters.PARAMETER_DATASET;
                                        break;
                                    case "t":
                                        parameter = Parameters.PARAMETER_DATUMTIJD;
                                        break;
                                    case "f":
                                        parameter = Parameters.PARAMETER_FILTER;
                                        break;
                                    case "b":
                                        parameter = Parameters.PARAMETER_BRONHOUDER;
                                        break;
                                    case "l":
                                        parameter = Parameters.PARAMETER_LOGBESTAND;
                                        break;
                                    case "u":
                                        parameter = Parameters.PARAMETER_EXPORTMAP;
                                        break;
                                    case "n":
                                        parameter = Parameters.PARAMETER_BASENAME;
                                        break;
                                    case "v":
                                        Console.WriteLine("TorlaTec");
                                        Console.WriteLine("Programma voor het exporteren van een NGdW dataset naar shape.");
                                        Console.WriteLine("Versie 1.0");
                                        // Both -v and -h exit immediately with code 1, so later
                                        // arguments are ignored and no export runs.
                                        Environment.Exit(1);
                                        break;
                                    case "h":
                                        Console.WriteLine("TorlaTec");
                                        Console.WriteLine("Programma voor het exporteren van een NGdW dataset naar shape.");
                                        Console.WriteLine("Parameters:");
                                        Console.WriteLine("-b <filter>\t\tFilter op bronhouders");
                                        Console.WriteLine("-c <connectstring>\tNgdW login");
                                        Console.WriteLine("-d <dataset>\t\tNGdW dataset");
                                        Console.WriteLine("-f <filter>\t\tFilter op attribuutsets");
                                        Console.WriteLine("-h\t\t\tDeze help");
                                        Console.WriteLine("-l <logbestand>\t\tNaam en pad van logbestand");
                                        Console.WriteLine("-n <basisnaam>\t\tBasisnaam voor uitvoerbestand");
                                        Console.WriteLine("-t <YYYYMMDD [HH:MM]>\tDatum + tijd");
                                        Console.WriteLine("-u <map>\t\tUitvoermap");
                                        Console.WriteLine("-v\t\t\tVersie");
                                        Environment.Exit(1);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                Console.WriteLine("Ongeldige parameter: {0}", parameterItem);
                                Environment.Exit(1);
                            }
                            break;
                    }
                }
                if (logfile.Length > 0)
                {
                    dlgShapeExport.SetLogFile(logfile);
                }
                // The final true marks command-line mode, and DoConversie is then called directly,
                // without Application.Run.
                dlgShapeExport.SetInstellingen(connection, default_dataset, datumtijd,
                  filter, bronhouder, exportmap, basename, true);
                dlgShapeExport.DoConversie(false);
            }
            else
            {
                // Without arguments all settings are empty and the final flag is false, and the
                // dialog becomes the main window.
                dlgShapeExport.SetInstellingen(connection, default_dataset, datumtijd,
                  filter, bronhouder, exportmap, basename, false);
                System.Windows.Forms.Application.Run( dlgShapeExport );
            }
        }

        public string TorlaTecCommand(string strCommand, string strParameters)
        {
            // Every command gets the same error XML, whatever strParameters holds.
            return "<error><subject>" + strCommand + "</subject><message>Commando voor ShapeExport niet herkend</message></error>";
        }

        /// <summary>
        /// Searches for tnsnames.ora in order: in TNS_ADMIN, under ORACLE_HOME\network\admin, under
        /// the ORACLE_HOME of each HKLM Oracle key, and in the directory stored by an earlier run.
        /// If all of these fail, the user is asked to pick the file. The first existing file wins,
        /// and later steps run only while strPath is empty.
        /// </summary>
        private static void OracleVoorbereiden()
        {
            // controleren of Oracle bestanden aanwezig zijn
            string strConnectPath = @"SOFTWARE\CydaNor\Common\OracleManagedClient";
            string strPath = string.Empty;

            // ten eerste proberen via environment variabelen
            string strTNS_ADMIN = Environment.GetEnvironmentVariable("TNS_ADMIN");
            if (!string.IsNullOrEmpty(strTNS_ADMIN))
            {
                string newTns = System.IO.Path.Combine(strTNS_ADMIN, "tnsnames.ora");
                if (File.Exists(newTns))
                {
                    strPath = newTns;
                }
            }
            if (string.IsNullOrEmpty(strPath))
            {
                string strORACLE_HOME = Environment.GetEnvironmentVariable("ORACLE_HOME");
                if (!string.IsNullOrEmpty(strORACLE_HOME))
                {
                    string newTns = System.IO.Path.Combine(strORACLE_HOME, "network", "admin", "tnsnames.ora");
                    if (File.Exists(newTns))
                    {
                        strPath = newTns;
                    }
                }
            }
            // vervolgens proberen via HKLM
            if (string.IsNullOrEmpty(strPath))
            {
                // Only subkeys whose names start with "KEY_" are checked. The break leaves the
                // foreach at the first home that has network\admin\tnsnames.ora.
                string[] names = Registry.GetHKLMSubKeyNames("SOFTWARE\\ORACLE");
                if (names != null)
                    foreach (string name in names)
                        if (name.StartsWith("KEY_"))
                        {
                            string strOracleHome = Registry.GetHKLMRegistry(string.Format("SOFTWARE\\ORACLE\\{0}", name), "ORACLE_HOME");
                            if (!string.IsNullOrEmpty(strOracleHome))
                            {
                                string newTns = System.IO.Path.Combine(strOracleHome, "network", "admin", "tnsnames.ora");
                                if (File.Exists(newTns))
                                {
                                    strPath = newTns;
                                    break;
                                }
                            }
                        }
            }
            // als laatste via HKCU
            if (string.IsNullOrEmpty(strPath))
            {
                // GetRegistry checks HKCU before HKLM, and this is the value written at the end of
                // this method on an earlier run.
                string strOracleHome = Registry.GetRegistry(strConnectPath, "TNS_ADMIN");
                if (!string.IsNullOrEmpty(strOracleHome))
                {
                    string newTns = System.IO.Path.Combine(strOracleHome, "tnsnames.ora");
                    if (File.Exists(newTns))
                    {
                        strPath = newTns;
                    }
                }
            }
            if (string.IsNullOrEmpty(strPath))
            {
                // TNSNAMES.ora niet gevonden, dan vragen om handmatige selectie
                MessageBox.Show("Het bestand 'tnsnames.ora' kan niet worden gevonden in.\r\n\r\nSelecteer handmatig het bestand 'tnsnames.ora'.",
                  "Bestand 'tnsnames.ora' is niet gevonden", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Cancelling, or choosing a file that does not exist, leaves strPath empty.
                // Nothing is then set and the program continues.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                if (openFileDialog != null)
                {
                    openFileDialog.Title = "Selecteer handmatig het bestand 'tnsnames.ora'";
                    openFileDialog.Filter = "Oracle bestanden (*.ora)|*.ora|Alle bestanden (*.*)|*.*";

                    if (openFileDialog.ShowDialog() == DialogResult.OK && File.Exists(openFileDialog.FileName))
                    {
                        strPath = openFileDialog.FileName;
                    }
                }
            }
            if (!string.IsNullOrEmpty(strPath))
            {
                FileInfo fileInfo = new FileInfo(strPath);
                if (fileInfo != null)
                {
                    // The directory, not the file, is stored. The environment variable applies to
                    // this process, and the HKCU copy lets the stored-directory step find it on
                    // the next start.
                    Environment.SetEnvironmentVariable("TNS_ADMIN", fileInfo.DirectoryName);
                    Registry.SetRegistry(strConnectPath, "TNS_ADMIN", fileInfo.DirectoryName);
                }
            }
        }

        /// <summary>
        /// PARAMETER_INVALID means no value is pending, and every other member names the option
        /// whose value comes next.
        /// </summary>
        enum Parameters
        {
            PARAMETER_INVALID = -1,
            PARAMETER_CONNECTION = 0,
            PARAMETER_DATASET,
            PARAMETER_DATUMTIJD,
            PARAMETER_FILTER,
            PARAMETER_EXPORTMAP,
            PARAMETER_BASENAME,
            PARAMETER_BRONHOUDER,
            PARAMETER_LOGBESTAND
        }
    }
}
