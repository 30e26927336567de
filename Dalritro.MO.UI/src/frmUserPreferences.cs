/*
 * Shows and edits user preferences: language, report and label printers, Find behaviour and
 * display truncation lengths. On load it fills the language list from installed cultures and both
 * printer lists from installed printers, then copies the stored config values into the controls.
 * Save writes the controls back to BO.Config, switches the current thread's culture and persists
 * the config. ConfigManager.SetGlobal is called before BO.Config is read or written. The Save
 * button saves and closes with OK, while Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;
using Obledor.Globalizer;
using Dalritro.MO.BL;
using ConfigManager = Dalritro.MO.BL.ConfigManager;

namespace Dalritro.MO.UI
{
    public partial class frmUserPreferences : System.Windows.Forms.Form
    {
        public frmUserPreferences()
        {
            InitializeComponent();
        }

        private void frmUserPreferences_Load(object sender, System.EventArgs e)
        {
            // Initialize form.
            Common.SetForm(this);
            
            // Populate Language dropdown.
            cboLanguage.DataSource = Common.GetInstalledCultures();
            // The list shows each culture's native name, but SelectedValue is its Name, so
            // LoadConfig can select the entry that matches the string in
            // Translator.CurrentCulture.
            cboLanguage.DisplayMember = "NativeName";
            cboLanguage.ValueMember = "Name";
            
            // Populate printer dropdowns.
            cboReportPrinter.Items.Add("(Not set)");
            // "(Not set)" is added first, so index 0 in both printer lists means no printer is
            // configured; LoadConfig selects it for an empty stored name, and Save turns it back
            // into an empty string.
            cboLabelPrinter.Items.Add("(Not set)");
            foreach (string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cboReportPrinter.Items.Add(printerName);
                cboLabelPrinter.Items.Add(printerName);
            }
            
            // Load config into form elements.
            LoadConfig();
        }
        
        private void LoadConfig()
        {
            // Language.
            cboLanguage.SelectedValue = Translator.CurrentCulture;
            
            // Printers.
            ConfigManager.SetGlobal();
            if (!string.IsNullOrEmpty(BO.Config.ReportPrinter)) cboReportPrinter.Text = BO.Config.ReportPrinter; else cboReportPrinter.SelectedIndex = 0;
            if (!string.IsNullOrEmpty(BO.Config.LabelPrinter)) cboLabelPrinter.Text = BO.Config.LabelPrinter; else cboLabelPrinter.SelectedIndex = 0;
            
            // Find.
            chkRunFindOnTextChanged.Checked = BO.Config.RunFindOnTextChanged;
            // NumericUpDown.Value throws if a stored value lies outside the control's range: 100
            // to 1,000,000 here, 100 to 500 for the pane height and 10 to 10,000 for both
            // truncation lengths.
            nudListWarning.Value = BO.Config.ListCountWarningLevel;
            nudDefFindPaneHeight.Value = BO.Config.DefaultFindPaneHeight;
            
            // Truncation.
            nudDataTruncation_Desc.Value = BO.Config.TruncateDescriptionLength;
            nudDataTruncation_OlSeq.Value = BO.Config.TruncateOligoSequenceLength;
        }
        
        private void Save()
        {
            // Language.
            Translator.CurrentCulture = cboLanguage.SelectedValue.ToString();
            // Both CurrentCulture and CurrentUICulture are set to the chosen culture, so the
            // current thread's formatting and UI culture change right away.
            var ci = new System.Globalization.CultureInfo(Translator.CurrentCulture);
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
            
            // Printers.
            ConfigManager.SetGlobal();
            BO.Config.ReportPrinter = cboReportPrinter.SelectedIndex == 0 ? string.Empty : cboReportPrinter.Text;
            BO.Config.LabelPrinter = cboLabelPrinter.SelectedIndex == 0 ? string.Empty : cboLabelPrinter.Text;
            
            // Find.
            BO.Config.RunFindOnTextChanged = chkRunFindOnTextChanged.Checked;
            BO.Config.ListCountWarningLevel = System.Convert.ToInt32(nudListWarning.Value);
            BO.Config.DefaultFindPaneHeight = System.Convert.ToInt32(nudDefFindPaneHeight.Value);
            
            // Truncation.
            BO.Config.TruncateDescriptionLength = System.Convert.ToInt32(nudDataTruncation_Desc.Value);
            BO.Config.TruncateOligoSequenceLength = System.Convert.ToInt32(nudDataTruncation_OlSeq.Value);
            
            // Save changes.
            ConfigManager.Save();
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            Save();
            // The caller sees DialogResult.OK only if Save returned without throwing.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
    }
}
