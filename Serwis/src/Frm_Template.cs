using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Serwis.Administration.Entity;
using Serwis.Administration.Model;
using Service.Common;

namespace Service.Administration
{
    /// <summary>
    /// Okno edycji szablonu wiadomości wysyłanej po zdarzeniu: temat i treść dla e-maila, sama treść dla SMS.
    /// Szablon jest odczytywany przy otwarciu okna i zapisywany po jego zatwierdzeniu.
    /// </summary>
    public partial class Frm_Template : XtraForm
    {
        private readonly E_TemplateChannel vrcChannel;
        private readonly E_TemplateType vrcType;

        public Frm_Template(E_TemplateChannel vrpChannel, E_TemplateType vrpType)
        {
            InitializeComponent();
            vrcChannel = vrpChannel;
            vrcType = vrpType;
        }

        /// <summary>
        /// Pokazuje zapisany szablon; wiadomość SMS nie ma tematu.
        /// </summary>
        private void Frm_Template_Load(object sender, EventArgs e)
        {
            bool vrlMail = vrcChannel == E_TemplateChannel.Mail;
            Text = vrlMail ? "Szablon wiadomości e-mail" : "Szablon wiadomości SMS";
            lblSubject.Visible = vrlMail;
            txtSubject.Visible = vrlMail;
            ClE_Template vrlTemplate = new ClM_Template().GetTemplate(vrcChannel, vrcType);
            txtSubject.EditValue = vrlTemplate.Subject;
            txtBody.Text = vrlTemplate.Body ?? string.Empty;
        }

        /// <summary>
        /// Zapisuje szablon i zamyka okno; gdy zapis się nie powiedzie, okno pozostaje otwarte.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ClE_Template vrlTemplate = new ClE_Template
            {
                Channel = vrcChannel,
                Type = vrcType,
                Subject = vrcChannel == E_TemplateChannel.Mail ? Convert.ToString(txtSubject.EditValue) : null,
                Body = txtBody.Text,
            };
            try
            {
                new ClM_Template().SaveTemplate(vrlTemplate);
            }
            catch (SqlException vrlException)
            {
                MessageBox.Show(this, "Nie udało się zapisać szablonu: " + vrlException.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
