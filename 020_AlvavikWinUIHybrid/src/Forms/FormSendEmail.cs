/*
 * Collects the user's contact details and comments, builds a plain-text email from them plus the
 * status string passed in, and sends it over SMTP with SSL and basic authentication. The optional
 * attachment is added only when its path names an existing file. Send failures are shown to the
 * user, and the form's normal OK handling still runs afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using System.Net;
using System.Net.Mail;

namespace Alvavik.WinUIHybrid.Forms
{
    public class FormSendEmail : FormOkCancel
    {
        /// <summary>
        /// The status text is appended as the last line of the body; attachment stays empty unless
        /// a non-null path is given.
        /// </summary>
        private string status = "";
        private string attachment = "";

        public FormSendEmail(string Status)
        {
            this.status     = Status;
            InitializeComponent();
            HeaderCaption = "Send an email to Example Vendor";
            textEditSendTo.Text = "support@vendor.example";
        }

        public FormSendEmail(string Status, string Attachment)
        {
            
            // A null path leaves attachment empty, so ok() skips the File.Exists check.
            if (Attachment != null)
            {
                attachment = Attachment;
            }
            this.status     = Status;

            InitializeComponent();
            HeaderCaption = "Send an email to Example Vendor";
            textEditSendTo.Text = "support@vendor.example";
        }

        protected override void ok()
        {
            // An empty sender address stops here, before base.ok() runs, because it is needed to
            // build the From address.
            if (this.textEditEmail.Text == string.Empty)
            {
                QuickForms.NormalMessage("Please enter your email address.");
                return;
            }

            // The From and To addresses come straight from the text boxes; MailAddress throws for
            // text that is not a valid address, and these calls sit outside the try below.
            MailAddress from = new MailAddress(this.textEditEmail.Text);
            MailAddress to = new MailAddress(this.textEditSendTo.Text);
            MailMessage message = new MailMessage(from, to);
            message.Subject = "Proficio Email";

            // Institution always comes first and Status always last; each other field adds a line
            // only when it is non-empty, so with name, title, phone and comments blank the body
            // holds just Institution, Email and Status.
            string body = "Institution: " + SystemOptions.Instance.InstitutionName + System.Environment.NewLine;
            if (this.textEditName.Text != string.Empty)
            {
                body = body + "Name: " + this.textEditName.Text + System.Environment.NewLine;
            }
            if (this.textEditTitle.Text != string.Empty)
            {
                body = body + "Title: " + this.textEditTitle.Text + System.Environment.NewLine;
            }
            if (this.textEditPhone.Text != string.Empty)
            {
                body = body + "Phone: " + this.textEditPhone.Text + System.Environment.NewLine;
            }
            if (this.textEditEmail.Text != string.Empty)
            {
                body = body + "Email: " + this.textEditEmail.Text + System.Environment.NewLine;
            }
            if (this.textEditComments.Text != string.Empty)
            {
                body = body + "Comments: " + this.textEditComments.Text + System.Environment.NewLine;
            }
            body = body + "Status: " + this.status + System.Environment.NewLine;


            message.Body = body;

            // The empty default never reaches File.Exists, and a path to a file that no longer
            // exists is skipped rather than failing the send.
            if (this.attachment != String.Empty && System.IO.File.Exists(attachment))
            {
                Attachment attach = new Attachment(attachment);
                message.Attachments.Add(attach);
            }



            SmtpClient client = new SmtpClient("smtp.gmail.com");
            // Credentials are necessary if the server requires the client 
            // to authenticate before it will send e-mail on the client's behalf.
            NetworkCredential basicAuthenticationInfo = new NetworkCredential("<smtp-user>", "<smtp-password>");
            client.Credentials = basicAuthenticationInfo; 
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            // SSL is switched on, and the message goes straight to the network host named above.
            client.EnableSsl = true;



            try
            {
                // Send exceptions are caught so the user sees the reason; either way execution
                // continues to base.ok().
                client.Send(message);
                QuickForms.NormalMessage("Status email sent to Example Vendor");
            }
            catch (Exception exc)
            {
                QuickForms.ErrorMessage("Unable to send status email to Example Vendor" + System.Environment.NewLine + exc.Message);
            }




            base.ok();
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Input controls: name, title, phone, email and comments feed the body built in ok(), and
        /// textEditSendTo supplies the recipient.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit textEditComments;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit textEditPhone;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit textEditEmail;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit textEditTitle;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit textEditSendTo;
        private System.Windows.Forms.Label label7;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Code generated by the Windows Form Designer
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textEditComments = new DevExpress.XtraEditors.MemoEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.textEditPhone = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.textEditEmail = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.textEditTitle = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.textEditSendTo = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditComments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSendTo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Appearance.Options.UseBackColor = true;
            // 
            // textEditComments
            // 
            this.textEditComments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditComments.Location = new System.Drawing.Point(156, 185);
            this.textEditComments.Name = "textEditComments";
            this.textEditComments.Size = new System.Drawing.Size(438, 77);
            this.textEditComments.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(71, 188);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "Comments:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textEditPhone
            // 
            this.textEditPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditPhone.Location = new System.Drawing.Point(156, 119);
            this.textEditPhone.Name = "textEditPhone";
            this.textEditPhone.Size = new System.Drawing.Size(254, 20);
            this.textEditPhone.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(71, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Your Title:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textEditEmail
            // 
            this.textEditEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditEmail.Location = new System.Drawing.Point(156, 152);
            this.textEditEmail.Name = "textEditEmail";
            this.textEditEmail.Size = new System.Drawing.Size(254, 20);
            this.textEditEmail.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "Your Email Address:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textEditTitle
            // 
            this.textEditTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditTitle.Location = new System.Drawing.Point(156, 86);
            this.textEditTitle.Name = "textEditTitle";
            this.textEditTitle.Size = new System.Drawing.Size(438, 20);
            this.textEditTitle.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 13);
            this.label5.TabIndex = 38;
            this.label5.Text = "Your Phone Number:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textEditName
            // 
            this.textEditName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditName.Location = new System.Drawing.Point(156, 53);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(438, 20);
            this.textEditName.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(62, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 40;
            this.label6.Text = "Your Name:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textEditSendTo
            // 
            this.textEditSendTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditSendTo.Location = new System.Drawing.Point(156, 274);
            this.textEditSendTo.Name = "textEditSendTo";
            this.textEditSendTo.Size = new System.Drawing.Size(254, 20);
            this.textEditSendTo.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 277);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(142, 13);
            this.label7.TabIndex = 42;
            this.label7.Text = "Send-to Email Address:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FormSendEmail
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 333);
            this.Controls.Add(this.textEditSendTo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textEditTitle);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textEditEmail);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textEditComments);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textEditPhone);
            this.Controls.Add(this.label1);
            this.LinkOKVisible = true;
            this.Name = "FormSendEmail";
            this.Text = "FormSendEmail";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.textEditPhone, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.textEditComments, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.textEditEmail, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.textEditTitle, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.textEditName, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.textEditSendTo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditComments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSendTo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
