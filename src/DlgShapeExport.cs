/*
 * Drives a dialog that exports spatial objects from a database to shape files by running an
 * external converter program. SetInstellingen must run first: it merges arguments with stored
 * registry values, decrypts and splits the login, connects, builds the parallel dataset, schema
 * and administration lists and parses the reference date into static fields. The Load handler then
 * copies those fields into the controls. OnUitvoeren, or a direct call to DoConversie with
 * bShowMessages false, writes a SQL file and a log, clears older shape files and runs the
 * converter in the export folder. All state is held in static fields, so every instance of the
 * dialog shares it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Security.Principal;
using System.Linq;
using Microsoft.Win32;
using System.Text;

namespace TorlaTec
{
    public partial class DlgShapeExport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Registry subkey for the saved settings. SetInstellingen reads it through
        /// Registry.GetRegistry, and OnUitvoeren writes it under HKEY_CURRENT_USER.
        /// </summary>
        static string m_strKey = @"SOFTWARE\CydaNor\TorlaTec";

        /// <summary>
        /// Reference date and time, kept as separate parts. SetInstellingen starts them at the
        /// current time and replaces them with a valid date from its arguments. OnUitvoeren
        /// overwrites them from the pickers, and DoConversie builds a DateTime from them.
        /// </summary>
        static int m_iCurDay = 0;
        static int m_iCurMonth = 0;
        static int m_iCurYear = 0;
        static int m_iCurHour = 0;
        static int m_iCurMin = 0;
        static int m_iCurSec = 0;
        /// <summary>
        /// Number of picker change notifications still to swallow. Both picker handlers only
        /// decrement it while it is positive.
        /// </summary>
        static int m_iDateChanging = 0;

        /// <summary>
        /// Full path of the converter found by GetFullPath. It is null when the file is neither
        /// found as given nor on PATH, and Execute then starts nothing.
        /// </summary>
        static string m_strExecutablePath = String.Empty;

        /// <summary>
        /// The whole login in user/password@system form. SetInstellingen splits it into the three
        /// fields below, and ConversieUitvoerbaar passes it through GeenWachtwoordTonen for its log
        /// message.
        /// </summary>
        static string m_strShowConnection = String.Empty;
        static string m_strOracleGebruiker = String.Empty;
        static string m_strOraclePassword = String.Empty;
        static string m_strOracleSysteem = String.Empty;

        /// <summary>
        /// Log file path. DoConversie replaces it when it is empty or when its folder does not
        /// exist.
        /// </summary>
        static string m_strlogFile = String.Empty;
        static string m_strDataset = String.Empty;
        static string m_strDatumTijd = String.Empty;
        /// <summary>
        /// Filter texts are appended to the SQL right after a column name, so each must carry its
        /// own operator, for example "IN ('A','B')" becomes "AND IOR.objecttype IN ('A','B')".
        /// </summary>
        static string m_strEntiteitFilter = String.Empty;
        static string m_strBronhouderFilter = string.Empty;
        static string m_strExportMap = String.Empty;
        static string m_strBaseName = String.Empty;

        /// <summary>
        /// Three parallel lists filled together by LijstenOpbouwen. Index i in each list belongs to
        /// the same dataset, which is what SchemaOpzoeken and AdministratieOpzoeken rely on.
        /// </summary>
        static List<string> m_lstAllDatasets;
        static List<string> m_lstAllSchemas;
        static List<string> m_lstAllAdministraties;

        /// <summary>
        /// Password edit tracking. Only the first user edit after loading goes to
        /// PasswordOpschonen, together with the original password. m_bInit is true only while the
        /// Load handler runs, so filling the box there does not count as an edit.
        /// </summary>
        static bool m_bFirstPasswordChange = true;
        static string m_strOrigPassword = String.Empty;
        static bool m_bInit = false;

        static string m_strSchema = String.Empty;
        static string m_strAdministratie = String.Empty;

        /// <summary>
        /// True for command-line runs. It suppresses message boxes and makes DoConversie apply the
        /// filters without looking at the filter check box.
        /// </summary>
        static bool m_bCommandLine = false;
        /// <summary>
        /// False only when a date string was given and did not parse to a valid date and time.
        /// ConversieUitvoerbaar reports that case.
        /// </summary>
        static bool m_bDatumOk = true;

        public OraTest ot;

        /// <summary>
        /// log4net logger, used only to record a fixed message when the conversion fails.
        /// </summary>
        static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(DlgShapeExport));
        
        public DlgShapeExport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must run before the dialog loads, because the Load handler only copies the static fields
        /// set here into the controls. Empty arguments fall back to registry values, except the
        /// dataset, which is read back only outside command-line mode.
        /// </summary>
        public void SetInstellingen(string strConnection, string strDataset, string strDatumTijd, string strEntiteitFilter, string strBronhouderFilter, string strExportMap, string strBaseName, bool bCommandLine)
        {
            m_bCommandLine = bCommandLine;

            m_strShowConnection = strConnection;
            if (strConnection.Length == 0)
            {
                m_strShowConnection = Registry.GetRegistry(m_strKey, "ShapeExportLogin");
            }

            // The login, whether from the argument or the registry, always passes through
            // DecryptLogin before it is used or split.
            PassWord pw = new PassWord();
            m_strShowConnection = pw.DecryptLogin(m_strShowConnection);

            m_strDataset = strDataset;
            if (m_strDataset.Length == 0)
            {
                if (!bCommandLine)
                {
                    m_strDataset = Registry.GetRegistry(m_strKey, "ShapeExportDatasetNaam");
                }
            }
            m_strDatumTijd = strDatumTijd;
            m_strEntiteitFilter = strEntiteitFilter;
            m_strBronhouderFilter = strBronhouderFilter;
            m_strExportMap = strExportMap;
            m_strBaseName = strBaseName;

            // Without a login no connection is attempted. A failed connection only shows a message
            // outside command-line mode. In both cases the lists stay as they were, which is null
            // on a first call, and the lookups below then return empty strings.
            if (m_strShowConnection.Length > 0)
            {
                if (!OpenOracleConnection(m_strShowConnection))
                {
                    string msg = "Er kan geen verbinding met Oracle worden gemaakt.";
                    if (!m_bCommandLine)
                    {
                        MessageBox.Show(msg);
                    }
                }
                else
                {
                    LijstenOpbouwen();
                }
            }

            m_strSchema = SchemaOpzoeken(m_strDataset);
            m_strAdministratie = AdministratieOpzoeken(m_strDataset);

            //b.Zet de connectie velden.
            string strLogin = m_strShowConnection;
            // Example: "user/secret@sys" gives iPos 4 and iPos2 11, so the user is "user", the
            // password is Substring(5, 6) = "secret" and the system is "sys". A login without "/"
            // leaves all three fields empty.
            int iPos = strLogin.IndexOf("/", 0);
            if (iPos != -1)
            {
                int iPos2 = strLogin.IndexOf("@", 0);
                if (iPos2 == -1)
                {
                    // Login zonder systeem: het systeem blijft leeg.
                    strLogin += "@";
                    // Pointing iPos2 at the appended "@" makes the password run to the end of the
                    // original text and makes the system Substring return an empty string.
                    iPos2 = strLogin.Length - 1;
                }

                m_strOracleGebruiker = strLogin.Substring(0, iPos);
                // The length iPos2 - iPos - 1 leaves out both separators.
                m_strOraclePassword = strLogin.Substring(iPos + 1, iPos2 - iPos - 1);
                m_strOrigPassword = m_strOraclePassword;
                m_strOracleSysteem = strLogin.Substring(iPos2 + 1);
            }

            //d.Exportmap
            string strMap = String.Empty;
            // An export folder from the arguments is kept only if it exists. Otherwise the stored
            // registry folder replaces it.
            if (m_strExportMap.Length != 0)
            {
                if (Directory.Exists(m_strExportMap))
                {
                    strMap = m_strExportMap;
                }
            }
            if (strMap.Length == 0)
            {
                m_strExportMap = Registry.GetRegistry(m_strKey, "ShapeExportMap");
            }
            // An empty base name falls back to the stored one. The Run button stays disabled while
            // the base name is empty.
            if (m_strBaseName.Length == 0)
            {
                m_strBaseName = Registry.GetRegistry(m_strKey, "ShapeExportNaam");
            }

            //e.Datumvelden
            DateTime curDate = System.DateTime.Now;
            // The parts default to the current moment. A missing or invalid date string leaves
            // them at that value.
            m_iCurDay = curDate.Day;
            m_iCurMonth = curDate.Month;
            m_iCurYear = curDate.Year;
            m_iCurHour = curDate.Hour;
            m_iCurMin = curDate.Minute;
            m_iCurSec = curDate.Second;
            // Empty string: the date counts as valid. One to seven characters: it stays false.
            // Eight or more: it becomes true only after the parsing below succeeds.
            m_bDatumOk = m_strDatumTijd.Length == 0;
            if (m_strDatumTijd.Length >= 8)
            {
                int iYear = 0;
                int iMonth = 0;
                int iDate = 0;
                int iHour = 0;
                int iMin = 0;
                int iSec = 0;

                // Layout: characters 0–3 are the year, 4–5 the month and 6–7 the day. Character 8
                // is never read and acts as a separator.
                iYear = Convert.ToInt32(m_strDatumTijd.Substring(0,4));
                // Only years 1900 to 2198 are accepted; any other year leaves the current date in
                // place.
                if (iYear >= 1900 && iYear < 2199)
                {
                    iMonth  = Convert.ToInt32(m_strDatumTijd.Substring(4,2));
                    if (iMonth >= 1 && iMonth <= 12)
                    {
                        iDate  = Convert.ToInt32(m_strDatumTijd.Substring(6,2));

                        int iMaxDate = 0;   
                        switch(iMonth)
                        {
                            case 1:
                            case 3:
                            case 5:
                            case 7:
                            case 8:
                            case 10:
                            case 12:
                                iMaxDate = 31;
                                break;
                            case 4:
                            case 6:
                            case 9:
                            case 11:
                                iMaxDate = 30;
                                break;
                            case 2:
                                // Within 1900–2198, the only century years that are not leap years
                                // are 1900 and 2100, so this rule is exact for that range. For
                                // example, 2096 gives 29 days and 2100 gives 28.
                                if (iYear % 4 == 0 && iYear != 1900 && iYear != 2100)
                                {
                                    iMaxDate = 29;
                                }
                                else
                                {
                                    iMaxDate = 28;
                                }
                                break;

                        }

                        // The date parts are stored as soon as the day is valid. If the time then
                        // fails its checks, these date parts remain, m_bDatumOk stays false, and
                        // the time parts stay at the current time.
                        if (iDate >= 1 && iDate <= iMaxDate)
                        {
                            m_iCurYear = iYear;
                            m_iCurMonth = iMonth;
                            m_iCurDay = iDate;
                            // With fewer than 13 characters any time part is ignored and the date
                            // alone counts as valid, while the hour, minute and second keep the
                            // current time.
                            if (m_strDatumTijd.Length >= 13)
                            {
                                // The hour is at 9–10. "YYYYMMDD HH:MM" (14 characters) has ":" at
                                // 11, so the minutes are at 12–13. "YYYYMMDD HHMMSS" (15
                                // characters) has the minutes at 11–12.
                                string strHour = m_strDatumTijd.Substring(9,2);
                                string strMin = String.Empty;
                                if (m_strDatumTijd.Substring(11,1) == ":" && m_strDatumTijd.Length >= 14)
                                {
                                    strMin = m_strDatumTijd.Substring(12,2);
                                }
                                else
                                {
                                    strMin = m_strDatumTijd.Substring(11,2);
                                }
                                if (strMin.Length > 0)
                                {
                                    string strSec = String.Empty;
                                    // Seconds are at 15–16 for "YYYYMMDD HH:MM:SS" (17 characters)
                                    // and at 13–14 for "YYYYMMDD HHMMSS" (15 characters). With 13
                                    // or 14 characters the seconds stay 0.
                                    if (m_strDatumTijd.Length >= 17)
                                    {
                                        strSec = m_strDatumTijd.Substring(15,2);
                                    }
                                    else if (m_strDatumTijd.Length >= 15)
                                    {
                                        strSec = m_strDatumTijd.Substring(13,2);
                                    }
                                    iHour = Convert.ToInt32(strHour);
                                    iMin = Convert.ToInt32(strMin);
                                    if (strSec.Length > 0)
                                    {
                                        iSec = Convert.ToInt32(strSec);
                                    }
                                    if (iHour >= 0 && iHour <= 23 && iMin >=0 && iMin <= 59 && iSec >= 0 && iSec <= 59)
                                    {
                                        m_iCurHour = iHour;
                                        m_iCurMin = iMin;
                                        m_iCurSec = iSec;
                                        m_bDatumOk = true;
                                    }
                                }
                            }
                            else
                            {
                                m_bDatumOk = true;
                            }
                        }
                    }
                }
            }

            //f.Sdo2shp.exe bepalen.
            m_strExecutablePath = GetFullPath("sdo2shp.exe");
        }
        public void SetLogFile(string strLogFile)
        {
            m_strlogFile = strLogFile;
        }
        /// <summary>
        /// Ends the whole process at once, with i as the exit code.
        /// </summary>
        public void StopProgramm(int i)
        {
            System.Environment.Exit(i);
        }
        private void DlgShapeExport_Load(object sender, EventArgs e)
        {
            // Setting m_bInit first makes PassWordChanging ignore the password assignment that
            // follows.
            m_bInit = true;
            TextBoxOracleConnectie.Text = m_strOracleGebruiker;
            TextBoxWachtwoord.Text = m_strOraclePassword;
            TextBoxSysteem.Text = m_strOracleSysteem;

            // Preselects the stored dataset when it appears in the list. If it does not, the first
            // item is selected below.
            int dataSetIndex = -1;
            if (m_lstAllDatasets != null)
            {
                foreach (string strDataset in m_lstAllDatasets)
                {
                    int index = ComboBoxDataset.Items.Add(strDataset);
                    if (m_strDataset.Length > 0)
                    {
                        if (strDataset == m_strDataset)
                        {
                            if (index != -1)
                            {
                                ComboBoxDataset.SelectedIndex = index;
                                dataSetIndex = index;
                            }
                        }
                    }
                }
            }
            // The schema and administration shown come from whichever item ended up selected.
            if (ComboBoxDataset.Items.Count > 0)
            {
                if (dataSetIndex == -1)
                {
                    ComboBoxDataset.SelectedIndex = 0;
                }
                string strDataset = ComboBoxDataset.SelectedItem.ToString();
                m_strSchema = SchemaOpzoeken(strDataset);
                TextBoxSchemaNaam.Text = m_strSchema;
                m_strAdministratie = AdministratieOpzoeken(strDataset);
                textBoxAdministratie.Text = m_strAdministratie;
            }

            TextBoxUitvoerMap.Text = m_strExportMap;
            // The Explorer button is only usable when the export folder exists.
            bool bDirExist = Directory.Exists(m_strExportMap);
            if (bDirExist)
            {
                ButtonVerkenner.Enabled = true;
            }
            else
            {
                ButtonVerkenner.Enabled = false;
            }

            TextBoxShapeBasisNaam.Text = m_strBaseName;

            // DatumPicker gets the date and TijdPicker the full moment. OnUitvoeren later takes
            // only the date from the first picker and only the time from the second.
            DatumPicker.Value = new DateTime(m_iCurYear, m_iCurMonth, m_iCurDay);
            TijdPicker.Value = new DateTime(m_iCurYear, m_iCurMonth, m_iCurDay, m_iCurHour, m_iCurMin, m_iCurSec);

            ControleerUitvoerenButton();

            // The log button stays off until a conversion started from this dialog succeeds.
            ButtonToonLog.Enabled = false;
            m_bInit = false;
        }

        /// <summary>
        /// Closes the database connection before the dialog returns OK.
        /// </summary>
        private void OnAfsluiten(object sender, EventArgs e)
        {
            CloseOracleConnection();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Opens the filter dialog for the selected dataset only, handing it the current connection
        /// and the filters stored so far.
        /// </summary>
        private void OnFilter(object sender, EventArgs e)
        {
            if (ComboBoxDataset.Items.Count > 0)
            {
                List<string> lstDatasets = new List<string>();
                lstDatasets.Add(ComboBoxDataset.SelectedItem.ToString());

                string strAdministration = textBoxAdministratie.Text;
                string strSchema = TextBoxSchemaNaam.Text;

                ShapedFormFilters f = new ShapedFormFilters(ot, lstDatasets, strAdministration, strSchema);
                f.EntiteitFilter = m_strEntiteitFilter;
                f.BronhouderFilter = m_strBronhouderFilter;
                // A stored width of 0 means no size was saved yet, so the filter dialog keeps its
                // own size.
                if (Global.ExportFilterWidth != 0)
                {
                    f.WindowState = Global.ExportFilterFormWindowState;
                    f.Width = Global.ExportFilterWidth;
                    f.Height = Global.ExportFilterHeight;
                }
                f.StartPosition = FormStartPosition.CenterParent;
                // OK stores the filters and ticks the box. Cancel unticks it, which through
                // OnFilterCheck disables the Filter button and makes DoConversie ignore the stored
                // filters; the filters themselves are kept.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    m_strEntiteitFilter = f.EntiteitFilter;
                    m_strBronhouderFilter = f.BronhouderFilter;
                    CheckBoxFilter.CheckState = CheckState.Checked;
                }
                else
                {
                    CheckBoxFilter.CheckState = CheckState.Unchecked;
                }
                Global.ExportFilterFormWindowState = f.WindowState;
                // When the filter dialog is maximised, RestoreBounds gives its normal size, so the
                // next opening starts maximised but still keeps a usable restore size.
                if (f.WindowState == FormWindowState.Maximized)
                {
                    Global.ExportFilterWidth = f.RestoreBounds.Width;   // bewaar de normale grootte
                    Global.ExportFilterHeight = f.RestoreBounds.Height;
                }
                else
                {
                    Global.ExportFilterWidth = f.Width;                 // bewaar de normale grootte
                    Global.ExportFilterHeight = f.Height;
                }
            }
        }

        /// <summary>
        /// The chosen folder only goes into the text box. m_strExportMap is updated from the box in
        /// OnUitvoeren.
        /// </summary>
        private void OnMapSelecteren(object sender, EventArgs e)
        {
            using (FolderBrowserDialog FDialog = new FolderBrowserDialog())
            {
                if (FDialog.ShowDialog() == DialogResult.OK && !String.IsNullOrWhiteSpace(FDialog.SelectedPath))
                {
                    string strMap = FDialog.SelectedPath;
                    TextBoxUitvoerMap.Text = strMap;
                    ButtonVerkenner.Enabled = true;
                    ControleerUitvoerenButton();
                }
            }
            ControleerUitvoerenButton();
        }
        /// <summary>
        /// Wired to ModifiedChanged, so it runs when the Modified flag of the base-name box
        /// changes, not on every keystroke.
        /// </summary>
        private void BaseNameChanged(object sender, EventArgs e)
        {
            ControleerUitvoerenButton();
        }

        /// <summary>
        /// Saves the current settings, copies the form values into the static fields and then runs
        /// the conversion.
        /// </summary>
        private void OnUitvoeren(object sender, EventArgs e)
        {
            //Huidige gegevens bewaren.
            string strKeyPath = "HKEY_CURRENT_USER\\" + m_strKey;
            // Each value is stored as a string under HKEY_CURRENT_USER plus m_strKey, the same
            // subkey that SetInstellingen reads back.
            string strKey = "ShapeExportMap";
            Microsoft.Win32.Registry.SetValue(strKeyPath, strKey, TextBoxUitvoerMap.Text, RegistryValueKind.String);
            strKey = "ShapeExportNaam";
            Microsoft.Win32.Registry.SetValue(strKeyPath, strKey, TextBoxShapeBasisNaam.Text, RegistryValueKind.String);
            strKey = "ShapeExportLogin";

            string strLogin = this.TextBoxOracleConnectie.Text;
            string strPassword = this.TextBoxWachtwoord.Text;
            PassWord pw = new PassWord();
            // Only the password is encrypted before the login is joined. SetInstellingen later
            // reads the stored login back through DecryptLogin.
            strPassword = pw.EncryptPassword(strPassword);
            string strSystem = this.TextBoxSysteem.Text;
            string strOracleConnection = strLogin + "/" + strPassword + "@" + strSystem;
            Microsoft.Win32.Registry.SetValue(strKeyPath, strKey, strOracleConnection, RegistryValueKind.String);
            strKey = "ShapeExportDatasetNaam";
            // SelectedItem is set here, because ControleerUitvoerenButton enables the Run button
            // only when a dataset is selected.
            Microsoft.Win32.Registry.SetValue(strKeyPath, strKey, ComboBoxDataset.SelectedItem.ToString(), RegistryValueKind.String);
            //Velden uit het form in variabelen bewaren.
            m_strExportMap = TextBoxUitvoerMap.Text;
            // The login boxes are not copied here. The conversion uses the login parts last set by
            // SetInstellingen or Verbinden.
            m_strBaseName = TextBoxShapeBasisNaam.Text;
            m_iCurDay = DatumPicker.Value.Day;
            m_iCurMonth = DatumPicker.Value.Month;
            m_iCurYear = DatumPicker.Value.Year;
            m_iCurHour = TijdPicker.Value.Hour;
            m_iCurMin = TijdPicker.Value.Minute;
            m_iCurSec = TijdPicker.Value.Second;
            //Conversie uitvoeren.
            bool bConversieOk = DoConversie(true);
            // The log button is enabled only when DoConversie reports that the converter was
            // started.
            if (bConversieOk)
            {
                ButtonToonLog.Enabled = true;
            }
        }

        /// <summary>
        /// Runs whenever the drop-down closes, even if the choice did not change. With nothing
        /// selected, only the button states are rechecked.
        /// </summary>
        private void OnDatasetSelected(object sender, EventArgs e)
        {
            if (ComboBoxDataset.SelectedItem != null)
            {
                string strDataset = ComboBoxDataset.SelectedItem.ToString();
                m_strDataset = strDataset;
                m_strSchema = SchemaOpzoeken(strDataset);
                TextBoxSchemaNaam.Text = m_strSchema;
                m_strAdministratie = AdministratieOpzoeken(strDataset);
                textBoxAdministratie.Text = m_strAdministratie;
            }
            ControleerUitvoerenButton();
        }
        /// <summary>
        /// Finds the dataset's position by a linear search and returns the schema at the same
        /// index. Example: datasets [A, B, C] with schemas [sa, sb, sc] and input "B" stop at
        /// iCount 1 and return "sb". Null lists give an empty string.
        /// </summary>
        private string SchemaOpzoeken(string strDataset)
        {
            string strBack = String.Empty;
            if (m_lstAllDatasets != null)
            {
			    int iCount = 0;
			    foreach (string strSel in m_lstAllDatasets)
			    {
				    if (strSel == strDataset)
				    {
					    break;
				    }
				    iCount++;
			    }
			    // When the name is absent, iCount ends at the dataset count, so a value is
			    // returned only if the schema list is longer than the dataset list.
			    // LijstenOpbouwen fills both lists together, so the schema list exists whenever
			    // the dataset list does.
			    if (iCount < m_lstAllSchemas.Count)
			    {
				    strBack = m_lstAllSchemas.ElementAt(iCount);
			    }
            }
            return strBack;
        }

        /// <summary>
        /// Same index lookup as SchemaOpzoeken, but against the administration list.
        /// </summary>
        private string AdministratieOpzoeken(string strDataset)
        {
            string strBack = String.Empty;
            if (m_lstAllDatasets != null)
            {
                int iCount = 0;
                foreach (string strSel in m_lstAllDatasets)
                {
                    if (strSel == strDataset)
                    {
                        break;
                    }
                    iCount++;
                }
                if (iCount < m_lstAllAdministraties.Count)
                {
                    strBack = m_lstAllAdministraties.ElementAt(iCount);
                }
            }
            return strBack;
        }
        /// <summary>
        /// The Filter button follows the check box, so filters can only be edited while filtering
        /// is on.
        /// </summary>
        private void OnFilterCheck(object sender, EventArgs e)
        {
            if (CheckBoxFilter.Checked)
            {
                ButtonFilter.Enabled = true;
            }
            else
            {
                ButtonFilter.Enabled = false;
            }
        }
        /// <summary>
        /// Opens Explorer rooted at the export folder. A missing folder, or a failure to start
        /// Explorer, disables the button.
        /// </summary>
        private void VerkennerClick(object sender, EventArgs e)
        {
            string strMap = TextBoxUitvoerMap.Text;
            if (Directory.Exists(strMap))
            {
                try
                {
                    System.Diagnostics.Process.Start("explorer", "/Root,"+strMap);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Kan map niet tonen: " + ex.Message);
                    ButtonVerkenner.Enabled = false;
                }
            }
            else
            {
                MessageBox.Show("De map " + strMap + " bestaat niet.");
                ButtonVerkenner.Enabled = false;
            }
            ControleerUitvoerenButton();
        }
        /// <summary>
        /// Swallows a change notification while m_iDateChanging is positive. Otherwise the handler
        /// does nothing.
        /// </summary>
        private void OnTijdPickerChanged(object sender, EventArgs e)
        {
            if (m_iDateChanging > 0)
            {
                m_iDateChanging--;
                return;
            }
        }

        private void OnDatumPickerChanged(object sender, EventArgs e)
        {
            if (m_iDateChanging > 0)
            {
                m_iDateChanging--;
                return;
            }
        }

        /// <summary>
        /// Shared by every instance: whether the converter check has run yet and what it found.
        /// </summary>
        private static bool st_bFirst = true;
        private static bool st_bExeBeschikbaar = false;
        /// <summary>
        /// Enables the Run button only when the folder exists, a base name is set, the converter
        /// was found and a dataset is selected. The filter check box needs only the converter and a
        /// dataset.
        /// </summary>
        private void ControleerUitvoerenButton()
        {
            bool bMapOk = Directory.Exists(TextBoxUitvoerMap.Text);
            bool bNaamOk = (TextBoxShapeBasisNaam.Text.Length > 0);
            // Only the first call searches PATH and shows the message. The result is kept for the
            // life of the process, so a converter installed later is not seen until a restart.
            if (st_bFirst)
            {
                if (!ExistsOnPath("sdo2shp.exe"))
                {
                    MessageBox.Show("De conversie kan niet worden uitgevoerd.\n\nHet programma sdo2shp.exe komt niet voor op dit systeem.");
                }
                else
                {
                    st_bExeBeschikbaar = true;
                }
                st_bFirst = false;
            }
            string strDataset = string.Empty;
            if (ComboBoxDataset.SelectedItem !=null)
            {
                strDataset = ComboBoxDataset.SelectedItem.ToString();
            }
            bool bDatasetOk = strDataset.Length > 0;
            if (bMapOk && bNaamOk && st_bExeBeschikbaar && bDatasetOk )
            {
                ButtonUitvoeren.Enabled = true;
            }
            else
            {
                ButtonUitvoeren.Enabled = false;
            }
            if (st_bExeBeschikbaar && bDatasetOk )
            {
                CheckBoxFilter.Enabled = true;
            }
            else
            {
                CheckBoxFilter.Enabled = false;
            }
        }
        /// <summary>
        /// Starts the converter with the given arguments while map is the current directory, and
        /// waits for it to finish.
        /// </summary>
        private void Execute(string map, string ApplicationArguments)
        {
            Exception ex = null;
            // If the path is null or the file does not exist, nothing is started and no exception
            // is thrown.
            if (m_strExecutablePath != null && File.Exists(m_strExecutablePath))
            {
                string strCurDir = Directory.GetCurrentDirectory();
                try
                {
                    // The current directory is switched to the export folder, so relative paths
                    // such as the -o base name resolve there. The finally block restores the old
                    // directory even when the start fails.
                    Directory.SetCurrentDirectory(map);

                    using (Process P = new Process())
                    {
                        P.StartInfo.FileName = m_strExecutablePath;
                        P.StartInfo.Arguments = ApplicationArguments;
                        P.StartInfo.UseShellExecute = false;
                        P.StartInfo.CreateNoWindow = true;
                        P.StartInfo.RedirectStandardOutput = true;
                        P.StartInfo.RedirectStandardError = true;
                        P.Start();
                        // Beide uitvoerstromen lezen voordat er gewacht wordt, anders blijft
                        // sdo2shp staan als een buffer vol is.
                        System.Threading.Tasks.Task<string> fouten = P.StandardError.ReadToEndAsync();
                        string output = P.StandardOutput.ReadToEnd() + fouten.Result;
                        P.WaitForExit();
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                finally
                {
                    Directory.SetCurrentDirectory(strCurDir);
                }
            }
            // The caught exception is rethrown only after the working directory has been restored.
            if (ex != null)
            {
                throw ex;
            }
        }
		/// <summary>
		/// Adds the heading to sb once per process. Because the flag is static, later failed checks
		/// in the same process get no heading.
		/// </summary>
		public void LogHeader(StringBuilder sb)
		{
			if (!st_bLogHeaderGeschreven)
			{	
				sb.AppendLine("De conversie kan niet worden uitgevoerd.");
				sb.AppendLine("");
				st_bLogHeaderGeschreven = true;
			}
		}
        private static bool st_bLogHeaderGeschreven = false;
        /// <summary>
        /// Builds a SQL query for the reference date, schema and filters, and writes it to base.sql
        /// in the export folder. It then clears older shape files, writes a log header and runs the
        /// converter. Returns true once Execute returned without an exception.
        /// </summary>
        public bool DoConversie(bool bShowMessages)
        {
            // If no log path is set, or its folder is missing, one is derived. Example: export
            // folder "out" and base name "wegen" give "out\wegen.log". Without a base name the
            // file is "TorlaTec.log" in the export folder, and without a folder it is
            // "TorlaTec.log" in the current directory.
            if (m_strlogFile.Length == 0 || !MapBestaat(m_strlogFile))
            {
                if (m_strBaseName.Length > 0 && m_strExportMap.Length > 0)
                {
                    m_strlogFile = Path.Combine(m_strExportMap, m_strBaseName + ".log");
                }
                else if (m_strExportMap.Length > 0)
                {
                    m_strlogFile = Path.Combine(m_strExportMap, @"TorlaTec.log");
                }
                else
                {
                    m_strlogFile = @"TorlaTec.log";
                }
            }

            Cursor.Current = Cursors.WaitCursor;
            // Only the silent path runs the full pre-check, which writes its findings to the log.
            // The interactive path relies on ControleerUitvoerenButton having enabled the Run
            // button.
            if (!bShowMessages && !ConversieUitvoerbaar())
            {
                return false;
            }

            MemoryLogger logger = new MemoryLogger();

            // An empty schema ends the run with false before any file is written.
            string strSchema = m_strSchema;
            if (String.IsNullOrWhiteSpace(strSchema))
            {
                return false;
            }

            DateTime datOnderzoekDatum = new DateTime(m_iCurYear, m_iCurMonth, m_iCurDay, m_iCurHour, m_iCurMin, m_iCurSec);

            string strWhereClause="";

            // In command-line mode every non-empty filter is applied. In the dialog, filters apply
            // only while the check box is ticked and only when they contain more than whitespace.
            if (m_bCommandLine)
            {
                if (m_strEntiteitFilter.Length > 0)
                {
                    strWhereClause = strWhereClause + "\r\n AND IOR.objecttype " + m_strEntiteitFilter;
                }
                if (m_strBronhouderFilter.Length > 0)
                {
                    strWhereClause = strWhereClause + "\r\n AND IOR.bronhouder " + m_strBronhouderFilter;
                }
            }
            else if (CheckBoxFilter.Checked)
            {
                if (!String.IsNullOrWhiteSpace(m_strEntiteitFilter))
                {
                    strWhereClause = strWhereClause + "\r\n AND IOR.objecttype " + m_strEntiteitFilter;
                }
                if (!String.IsNullOrWhiteSpace(m_strBronhouderFilter))
                {
                    strWhereClause = strWhereClause + "\r\n AND IOR.bronhouder " + m_strBronhouderFilter;
                }
            }

            string strFields = "";
            string strTableFrom = "";
            string strTableWhere = "";
            // These three parts add the NGG_BOR_OBJECT_RAADPLEGEN table to the query, joined on
            // IOB.ID = T.IOB_ID_WORDT, and select its three BEHEERDER columns as text.
            strFields = "\r\nCast(IOB.BEHEERDER_1 as Varchar2(20)) BEHEER_1,\r\nCast(IOB.BEHEERDER_2 as Varchar2(20)) BEHEER_2,\r\nCast(IOB.BEHEERDER_3 as Varchar2(20)) BEHEER_3,";
            strTableFrom = "\r\n {0}.NGG_BOR_OBJECT_RAADPLEGEN IOB,";
            strTableWhere = "\r\n AND IOB.ID=T.IOB_ID_WORDT";
            // Format placeholders: {0} is the schema, inserted before every table and package
            // name; {1} is the reference date in the to_date mask 'YYYYMMDD HH24MISS'; {2} is the
            // filter clause. Rows are joined on IOR.ID = T.IOR_ID_WORDT, and only those with
            // T.IOR_ID_WAS null are kept.
            string strSQLInvoer =
                              "--ShpFmt 1 Date" +
                              "\r\n--ShpFmt 2 Date" +
                              "\r\nSelect " +
                              "\r\nIOR.OBJECTBEGINTIJD BeginTijd," +
                              "\r\nIOR.OBJECTEINDTIJD EindTijd," +
                              "\r\nto_char(IOR.TIJDSTIPREGISTRATIE, 'YYYY-MM-DD HH24:MI:SS') RegTijd," +
                              "\r\nIOR.ObjectType," +
                              "\r\nIOR.Bronhouder," +
                              "\r\nIOR.Namespace," +
                              "\r\nIOR.IDENTIFICATIE," +
                              "\r\nIOR.FYSIEKVOORKOMEN_BGT Fys_Bgt," +
                              "\r\nIOR.FYSIEKVOORKOMEN_PLUS Fys_Plus," +
                              "\r\nIOR.TYPE_BGT," +
                              "\r\nIOR.TYPE_PLUS," +
                              "\r\nIOR.FUNCTIE_BGT Func_Bgt," +
                              "\r\nIOR.FUNCTIE_PLUS Func_Plus," +
                              "\r\nIOR.STATUS_BGT Stat_Bgt," +
                              "\r\nIOR.STATUS_PLUS Stat_Plus," +
                              "\r\nCast(IOR.ID_BAGPND as Varchar2(16)) ID_BAGPND," +
                              "\r\nCast(IOR.ID_BAGOPR as Varchar2(16)) ID_BAGOPR," +
                              "\r\nCast(IOR.IN_ONDERZOEK as Varchar2(4)) IN_ONDERZOEK," +
                              "\r\nCast(IOR.OP_TALUD as Varchar2(4)) OP_TALUD," +
                              "\r\nCast(IOR.IS_BEWEEGBAAR as Varchar2(4)) BEWEEGBAAR," +
                              "\r\nIOR.HOORT_BIJ_TYPE HOORT_BIJ," +
                              "\r\nIOR.RELATIEVEHOOGTELIGGING REL_HOOGTE," +
                              "\r\nIOR.NAAM," +
                              "\r\nIOR.WIJKCODE," +
                              "\r\nIOR.BUURTCODE," +
                              "\r\nIOR.HECTOMETERAANDUIDING," +
                              strFields +
                              "\r\nSDO_GEOM.SDO_ARC_DENSIFY(IOR.GEOMETRIE, 0.0005, 'arc_tolerance=0.05 unit=m') GEOMETRIE" +
                              "\r\n FROM" +
                              "\r\n {0}.NGG_IMGEO_OBJECT_RAADPLEGEN IOR," +
                              strTableFrom +
                              "\r\n table({0}.ngg_imgeo_object_pck.HORIZONTALE_MUTATIES(to_date('{1}', 'YYYYMMDD HH24MISS'),null)) T" +
                              "\r\n where" +
                              "\r\n IOR.ID=T.IOR_ID_WORDT" +
                              strTableWhere +
                              "\r\n AND T.IOR_ID_WAS IS NULL" +
                              "{2};";

            // The SQL file is named after the base name and is overwritten on every run.
            string strSqlFile = Path.Combine(m_strExportMap, m_strBaseName + ".sql");
            {
                using (var writer = new StreamWriter(strSqlFile))
                {
                    // The "yyyyMMdd HHmmss" format produces exactly the layout that the to_date
                    // mask in the query expects.
                    string strSQL = string.Format(strSQLInvoer, strSchema, datOnderzoekDatum.ToString("yyyyMMdd HHmmss"), strWhereClause);
                    writer.WriteLine(strSQL);
                    writer.Flush();
                }
            }
            // The converter gets the login in user/password@system form after -c, the log path
            // after -L, the base name after -o and the SQL file as its last argument. Paths are
            // quoted so that spaces survive.
            string strApplicationArguments = string.Format(@"-c{0} -v -L ""{1}"" -o ""{2}"" ""{3}""", m_strOracleGebruiker + "/" + m_strOraclePassword + "@" + m_strOracleSysteem, m_strlogFile, m_strBaseName, strSqlFile);

            bool bConversieMeegegeven = false;
            try
            {
                StringBuilder sb = new StringBuilder("Log aangemaakt op: " + String.Format("{0:dd-MM-yyyy HH:mm:ss.fff}", DateTime.Now) + Environment.NewLine);
                sb.AppendLine("        gebruiker: " + WindowsIdentity.GetCurrent().Name);
                sb.AppendLine("        Peildatum: " + datOnderzoekDatum.ToString("yyyy-MM-dd HH:mm:ss"));
                sb.AppendLine("          Dataset: " + m_strDataset);
                sb.AppendLine("           Schema: " + m_strSchema);
                if (m_bCommandLine)
                {
                    sb.AppendLine("  entiteit filter: " + m_strEntiteitFilter);
                    sb.AppendLine("bronhouder filter: " + m_strBronhouderFilter);
                }
                else
                {
                    sb.AppendLine("  entiteit filter: " + (CheckBoxFilter.Checked ? m_strEntiteitFilter : ""));
                    sb.AppendLine("bronhouder filter: " + (CheckBoxFilter.Checked ? m_strBronhouderFilter : ""));
                }

                // Existing output of the same base name is removed first. The user is asked at
                // most once, and only when messages are shown.
                bool bVraag = true;
                DirectoryInfo di = new DirectoryInfo(m_strExportMap);
                foreach (FileInfo fi in di.EnumerateFiles(m_strBaseName + "_*.*"))
                {
                    // Only names carrying one of the three suffix markers are touched. With base
                    // name "wegen", "wegen_vlak.shp" is deleted but "wegen_extra.txt" is left
                    // alone.
                    if (fi.Name.Contains("_punt.") || fi.Name.Contains("_lijn.") || fi.Name.Contains("_vlak."))
                    {
                        if (bVraag && bShowMessages)
                        {
                            // Answering No returns false at once. The finally block still appends
                            // the MemoryLogger contents to the log file.
                            if (MessageBox.Show("Er komen al shape bestonden voor met deze naam.\n\nMogen ze overschreven worden?", "Shape export", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return false;
                            }
                            bVraag = false;
                        }
                        // A file that cannot be deleted is skipped and not listed in the log.
                        try
                        {
                            fi.Delete();
                            sb.AppendLine(" verwijderd: " + fi.Name);
                        }
                        catch
                        {
                            //ignored;
                        }
                    }
                }

                try
                {
                    // The header overwrites any earlier log before the converter runs. The
                    // converter receives the same log path through -L.
                    File.WriteAllText(m_strlogFile, sb.ToString());
                    Execute(m_strExportMap, strApplicationArguments);
                    // Set once Execute returns without an exception. Execute also returns normally
                    // when the executable path is missing, without starting anything.
                    bConversieMeegegeven = true;
                }
                catch (Exception)
                {
                    // Geen ex.Message: die kan de opdrachtregel met het wachtwoord bevatten.
                    Logger.Error("De conversie is niet uitgevoerd.");
                }
            }
            catch (Exception)
            {
                Logger.Error("De conversie is niet uitgevoerd.");
            }
            finally
            {
                // Runs on every exit from the try block, including the early return after a No
                // answer, and appends the MemoryLogger text to the log file.
                File.AppendAllText(m_strlogFile, logger.GetLog());
                logger.Close();
            }
            // The success message appears only in interactive mode.
            if (bConversieMeegegeven && bShowMessages)
            {
                MessageBox.Show("Conversie is uitgevoerd. Zie eventueel logbestand");
            }
            Cursor.Current = Cursors.Default;
            return bConversieMeegegeven;
        }

        /// <summary>
        /// Opens the log file through its shell file association. A log that no longer exists just
        /// disables the button.
        /// </summary>
        private void ToonLog(object sender, EventArgs e)
        {
            if (m_strlogFile.Length > 0 && File.Exists(m_strlogFile))
            {
                System.Diagnostics.Process.Start(m_strlogFile);
            }
            else
            {
                ButtonToonLog.Enabled = false;
            }
        }

        /// <summary>
        /// Reconnects with the login typed into the three boxes and rebuilds the dataset list from
        /// the new connection.
        /// </summary>
        private void Verbinden(object sender, EventArgs e)
        {
            string strConnection = TextBoxOracleConnectie.Text + "/" + TextBoxWachtwoord.Text + "@" + TextBoxSysteem.Text;
            CloseOracleConnection();
            // The list and the derived boxes are cleared before connecting, so a failed connection
            // leaves no datasets from the previous one.
            ComboBoxDataset.Items.Clear();
            ComboBoxDataset.SelectedItem = "";
            ComboBoxDataset.SelectedIndex = -1;
            ComboBoxDataset.Text = "";
            TextBoxSchemaNaam.Text = "";
            textBoxAdministratie.Text = "";
            if (!OpenOracleConnection(strConnection))
            {
                MessageBox.Show("Er kan geen verbinding met Oracle worden gemaakt");
            }
            else
            {
                // The login parts used by DoConversie are replaced only after a successful
                // connection.
                m_strOracleGebruiker = TextBoxOracleConnectie.Text;
                m_strOraclePassword = TextBoxWachtwoord.Text;
                m_strOracleSysteem = TextBoxSysteem.Text;
                m_strShowConnection = strConnection;
                LijstenOpbouwen();

                int datasetIndex = -1;
                if (m_lstAllDatasets != null)
                {
                    foreach (string strDataset in m_lstAllDatasets)
                    {
                        int index = ComboBoxDataset.Items.Add(strDataset);
                        if (m_strDataset.Length > 0)
                        {
                            if (strDataset == m_strDataset)
                            {
                                if (index != -1)
                                {
                                    ComboBoxDataset.SelectedIndex = index;
                                    datasetIndex = index;
                                }
                            }
                        }
                    }
                }
                if (ComboBoxDataset.Items.Count > 0)
                {
                    if (datasetIndex == -1)
                    {
                        ComboBoxDataset.SelectedIndex = 0;
                    }
                    string strDataset = ComboBoxDataset.SelectedItem.ToString();
                    m_strSchema = SchemaOpzoeken(strDataset);
                    TextBoxSchemaNaam.Text = m_strSchema;
                    m_strAdministratie = AdministratieOpzoeken(strDataset);
                    textBoxAdministratie.Text = m_strAdministratie;
                }
            }
            ControleerUitvoerenButton();
        }

        /// <summary>
        /// Ignored while the Load handler fills the box. The first real edit enables the
        /// show-password box and runs PasswordOpschonen once.
        /// </summary>
        private void PassWordChanging(object sender, EventArgs e)
        {
            if(m_bInit)
            {
                return;
            }
            // The show-password box starts disabled and is enabled only here, so a password loaded
            // from the settings cannot be shown until the user edits the field.
            checkBoxToonWachtwoord.Enabled = true;
            if (m_bFirstPasswordChange)
            {
                string strPassword = TextBoxWachtwoord.Text;
                PasswordOpschonen(m_strOrigPassword, strPassword);
                m_bFirstPasswordChange = false;
            }
        }

        /// <summary>
        /// Replaces the box text with what PasswordDifference returns for the original and the
        /// edited password.
        /// </summary>
        private void PasswordOpschonen(string strOrigPassword, string strPassword)
        {
            PassWord pw = new PassWord();
            strPassword = pw.PasswordDifference(strOrigPassword, strPassword);
            TextBoxWachtwoord.Text = strPassword;
        }

        /// <summary>
        /// A PasswordChar of '\0' shows the text as typed, and '*' masks it again.
        /// </summary>
        private void ToonWachtWoord(object sender, EventArgs e)
        {
            if (checkBoxToonWachtwoord.Checked)
            {
                TextBoxWachtwoord.PasswordChar = '\0';
            }
            else
            { 
                TextBoxWachtwoord.PasswordChar = '*';
            }
        }
        /// <summary>
        /// Asks for the datasets, administrations and schemas, then rebuilds the three static lists
        /// in the order they are returned.
        /// </summary>
        private void LijstenOpbouwen()
        {
            List<string> lstDatasets = new List<string>();
            List<string> lstSchemas = new List<string>();
            List<string> lstAdministraties = new List<string>();
            // If the query fails, an error is shown and the whole process ends with exit code 1.
            if (!ot.OpvragenDatasetsEnSchemas(out lstDatasets, out lstAdministraties, out lstSchemas))
            {
                MessageBox.Show(ot.GetErrorMessage());
                ot.Close();
                System.Environment.Exit(1);
            }
            if (m_lstAllDatasets != null) m_lstAllDatasets.Clear();
            m_lstAllDatasets = new List<string>();
            if (m_lstAllSchemas != null) m_lstAllSchemas.Clear();
            m_lstAllSchemas = new List<string>();
            if (m_lstAllAdministraties != null) m_lstAllAdministraties.Clear();
            m_lstAllAdministraties = new List<string>();
            foreach (string strSchema in lstSchemas)
            {
                m_lstAllSchemas.Add(strSchema);
            }
            foreach (string strAdmin in lstAdministraties)
            {
                m_lstAllAdministraties.Add(strAdmin);
            }
            foreach (string strDatasetRegel in lstDatasets)
            {
                string strDataset = strDatasetRegel;
                // Anything after the first "|" is dropped. Example: "name|extra" is stored as
                // "name".
                int iPos = strDataset.IndexOf("|", 0);
                if (iPos != -1)
                {
                    strDataset = strDataset.Substring(0, iPos);
                }
                m_lstAllDatasets.Add(strDataset);
            }
        }
        /// <summary>
        /// Returns true if the file exists as given, relative to the current directory. Otherwise,
        /// for a bare file name only, it searches each PATH entry, split on ';' with blanks
        /// trimmed.
        /// </summary>
        public static bool ExistsOnPath(string exeName)
        {
            string file = exeName;
            try
            {
                file = Environment.ExpandEnvironmentVariables(file);
                if (!File.Exists(file))
                {
                    // A name that contains a directory part is not searched on PATH.
                    if (Path.GetDirectoryName(file) == String.Empty)
                    {
                        foreach (string test in (Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(';'))
                        {
                            string path = test.Trim();
                            // The assignment inside the condition replaces path with the combined
                            // file path before File.Exists checks it.
                            if (!String.IsNullOrEmpty(path) && File.Exists(path = Path.Combine(path, file))) return true;
                        }
                    }
                    return false;
                }
                return true;
            }
            catch (Win32Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Uses the same search as ExistsOnPath, but returns the path that was found instead of a
        /// flag. Returns null when the file is not found.
        /// </summary>
        public static string GetFullPath(string exeName)
        {
            string file = exeName;
            try
            {
                file = Environment.ExpandEnvironmentVariables(file);
                if (!File.Exists(file))
                {
                    if (Path.GetDirectoryName(file) == String.Empty)
                    {
                        foreach (string test in (Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(';'))
                        {
                            string path = test.Trim();
                            if (!String.IsNullOrEmpty(path) && File.Exists(path = Path.Combine(path, file))) return Path.GetFullPath(path);
                        }
                    }
                    return null;
                }
                // A file found as given is returned as written, so it can be a relative path.
                return file;
            }
            catch (Win32Exception)
            {
                // The message is shown only outside command-line mode. The method then returns
                // null.
                if(!m_bCommandLine)
                {
                    MessageBox.Show("Geen path kunnen bepalen voor sdo2shp.exe");
                }
            }
            return null;
        }

		/// <summary>
		/// Each call stores a new OraTest in ot, calls Init with the login string and returns the
		/// result of Connect. Verbinden calls CloseOracleConnection before calling this.
		/// </summary>
		private bool OpenOracleConnection(string strConnection)
		{
			//Open Oracle-verbinding.
            ot = new OraTest();
            ot.Init(strConnection);
            return ot.Connect();

		}

        /// <summary>
        /// Does nothing when no connection object was ever created.
        /// </summary>
        public void CloseOracleConnection()
        {
            if (ot != null)
            {
                ot.Close();
            }
        }
        /// <summary>
        /// Runs every check without stopping at the first problem. Each problem adds a line, and
        /// the collected text is written to the log file only if at least one check failed. Returns
        /// true when every check passed.
        /// </summary>
        public bool ConversieUitvoerbaar()
        {
            bool bMeldingen = false;
            //Logging in memory
            StringBuilder sb = new StringBuilder("Log aangemaakt op: " + String.Format("{0:dd-MM-yyyy HH:mm:ss.fff}", DateTime.Now) + Environment.NewLine);

            //1.Controleer of sdo2shp is geïnstalleerd.
            if (!ExistsOnPath("sdo2shp.exe"))
            {
                LogHeader(sb);
                sb.AppendLine("Het programma sdo2shp.exe komt niet voor op dit systeem.");
                bMeldingen = true;
            }
            //2.Controleer of connectie werkt
            OraTest ot = new OraTest();
            // This check uses a newly created local OraTest, which hides the field of the same
            // name.
            if (ot.GetConnection() == null)
            {
                LogHeader(sb);
                PassWord pw = new PassWord();
                string strConn = pw.GeenWachtwoordTonen(m_strShowConnection);
                sb.AppendLine("De login " + strConn + " is niet correct.");
                bMeldingen = true;
            }
            //3.Controleer of schema goed is.
            else if (m_strSchema.Length == 0 || (m_strAdministratie.Length==0 && !bMeldingen))
            {
                // Reached only when the connection check passed. A missing schema is always
                // reported, while a missing administration counts only if no earlier problem was
                // found.
                LogHeader(sb);
                sb.AppendLine("De dataset " + m_strDataset + " is geen bestaande dataset.");
                bMeldingen = true;
            }
            //4.Controleer of dataset is meegegeven.
            if (m_strDataset.Length == 0)
            {
                LogHeader(sb);
                sb.AppendLine("Er is geen dataset opgegeven.");
                bMeldingen = true;
            }
            //5.Controleer of uitvoermap is meegegeven.
            if (m_strExportMap.Length == 0)
            {
                LogHeader(sb);
                sb.AppendLine("Er is geen uitvoermap opgegeven.");
                bMeldingen = true;
            }
            //6.Controleer of uitvoermap bestaat
            else if (!Directory.Exists(m_strExportMap))
            {
                LogHeader(sb);
                sb.AppendLine("De uitvoermap " + m_strExportMap + " is geen bestaande map.");
                bMeldingen = true;
            }
            //7.Controleer of basisnaam shapes is meegegeven.
            if (m_strBaseName.Length == 0)
            {
                LogHeader(sb);
                sb.AppendLine("Er is geen startnaam voor aan te maken shapebestanden opgegeven.");
                bMeldingen = true;
            }
            //8.Controleer of opgegeven datum klopt.
            if (!m_bDatumOk)
            {
                LogHeader(sb);
                sb.AppendLine("De meegegeven datum " + m_strDatumTijd + " is onjuist.");
                bMeldingen = true;
            }

            //Log schrijven als er fouten zijn gevonden.
            if (bMeldingen)
            {
                // WriteAllText replaces any earlier log, so the file holds only the problems from
                // this check.
                File.WriteAllText(m_strlogFile, sb.ToString());
            }
            return !bMeldingen;
        }

        /// <summary>
        /// Checks whether the folder part of strFile exists. It takes the text before the last
        /// backslash, or before the last '/' when there is no backslash. "logs\run.log" checks
        /// "logs", while "run.log" and "\run.log" both give false.
        /// </summary>
        public bool MapBestaat(string strFile)
        {
            bool bDirExists = false;
            if (strFile.Length > 0)
            {
                int iLast = strFile.LastIndexOf('\\');
                if (iLast == -1)
                {
                    iLast = strFile.LastIndexOf('/');
                }
                if (iLast >= 0)
                {
                    string strPath = strFile.Substring(0, iLast);
                    if (Directory.Exists(strPath))
                    {
                        bDirExists = true;
                    }
                }
            }
            return bDirExists;
        }

    }
}
