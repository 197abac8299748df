/*
 * Shows a modal dialog that reports an exception, with a general message chosen by the caller and
 * a collapsible panel holding the exception text. Each static ShowError variant builds a fresh
 * form, stores it in the shared CurrentInstance field, sets the title and general text, then calls
 * Show, which fills in the exception details and blocks until the dialog closes. From the dialog
 * the user can copy the details to the clipboard or open a prefilled email.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PMDesktop
{
	public class ErrorDisplay : Form
	{
		internal System.Windows.Forms.Button CloseButton;
		internal System.ComponentModel.IContainer components;
		internal Panel ErrorPanel;
		internal AutoSizeLabel ErrorDetailLabel;
		internal LinkLabel TechnicalInfoLink;
		/// <summary>
		/// Tracks whether the form is in its tall, details-shown size, separately from the panel's
		/// own Visible flag.
		/// </summary>
		internal bool detailsVisible = false;
		internal RichTextBox GeneralErrorMessage;
		internal Button EmailButton;
		internal Button CopyButton;
		internal ToolTip ButtonToolTips;
		/// <summary>
		/// Kept so the email handler can rebuild the exception text after Show has run.
		/// </summary>
		internal Exception ErrorException;
		/// <summary>
		/// Caller's short message, appended to the email subject.
		/// </summary>
		internal string ErrorMessage = "";

		public ErrorDisplay()
		{
            this.InitializeComponent();
		}

		public static void ShowError(Exception e)
		{
			ShowError(e, "An unexpected error has occurred.");
		}

		public static void ShowError(Exception e, string errorMsg)
		{
			// A new form replaces CurrentInstance on every call, so only the most recent dialog is
			// reachable through the static field.
			CurrentInstance = new ErrorDisplay();

			CurrentInstance.Text = "EvlaVio Error";
			CurrentInstance.GeneralErrorMessage.Text = "We\'re sorry but EvlaVio has experienced an unexpected error.\n\nPlease click the \"Email Error\" button below to email us the details now. By receiving these details, we can immediately investigate and resolve the problem for you.\n\nWe look forward to hearing from you soon.\n\nKind regards\nSupport Team\nwww.gantt-desk.example";

			Show(e, errorMsg);
		}

		public static void ShowOpenError(Exception e, string errorMsg)
		{
			CurrentInstance = new ErrorDisplay();

			CurrentInstance.Text = "Unable to Open Your File";
			CurrentInstance.GeneralErrorMessage.Text = "We are unable to open your plan because the file format is not recognised, or the file does not exist.\n\nWe only support the opening of \".pp\" (i.e. EvlaVio.com format files). If you are attempting to open a \".pp\" file and it has failed, then please email it to support@gantt-desk.example and we will look into it for you.\n\nNote: If you want to open a Microsoft Project file, then please open EvlaVio and use the \"Import\" feature to do so.\n\nKind regards\nSupport Team\nwww.gantt-desk.example";

			Show(e, errorMsg);
		}

		public static void ShowImportError(Exception e, string errorMsg)
		{
			CurrentInstance = new ErrorDisplay();

			CurrentInstance.Text = "Unable to Import Your File";
			CurrentInstance.GeneralErrorMessage.Text = "We are unable to import your plan because the file format is not recognised.\n\nWe only support the import of Microsoft Project files. If you are attempting to import a plan in Microsoft Project format and it has failed, then please email it to support@gantt-desk.example and we will look into it for you.\n\nKind regards\nSupport Team\nwww.gantt-desk.example";

			Show(e, errorMsg);
		}

		/// <summary>
		/// Needs CurrentInstance to be set first by one of the ShowError variants; used on its own
		/// it returns without showing anything.
		/// </summary>
		public static void Show(Exception e, string errorMsg)
		{
			if (CurrentInstance == null)
			{
				return;
			}
			CurrentInstance.ErrorException = e;

			// Double quotes are stripped from the exception text here and again in the email body.
			CurrentInstance.ErrorDetailLabel.Text = e.ToString().Replace("\"", "");
			CurrentInstance.ErrorMessage = errorMsg;

			CurrentInstance.BringToFront();
			// ShowDialog blocks until Close or the form's close box ends the dialog, and only then
			// is the form disposed.
			CurrentInstance.ShowDialog();
			CurrentInstance.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Shared by every static entry point; each entry point overwrites it, and it still points
		/// at the form after disposal.
		/// </summary>
		internal static ErrorDisplay CurrentInstance = null;

		/// <summary>
		/// The error panel starts hidden and only 8 pixels high; it is anchored on all four sides,
		/// so it grows with the form when the details link changes the height. The Close button is
		/// both the accept button and returns OK, so pressing Enter closes the dialog.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorDisplay));
			this.CloseButton = new System.Windows.Forms.Button();
			this.ErrorPanel = new System.Windows.Forms.Panel();
			this.ErrorDetailLabel = new AutoSizeLabel();
			this.TechnicalInfoLink = new System.Windows.Forms.LinkLabel();
			this.GeneralErrorMessage = new System.Windows.Forms.RichTextBox();
			this.EmailButton = new System.Windows.Forms.Button();
			this.CopyButton = new System.Windows.Forms.Button();
			this.ButtonToolTips = new System.Windows.Forms.ToolTip(this.components);
			this.ErrorPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.CloseButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CloseButton.Location = new System.Drawing.Point(320, 215);
			this.CloseButton.Name = "btnClose";
			this.CloseButton.Size = new System.Drawing.Size(75, 23);
			this.CloseButton.TabIndex = 2;
			this.CloseButton.Text = "&Close";
			this.ButtonToolTips.SetToolTip(this.CloseButton, "Close this error report.");
			this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// pnlError
			// 
			this.ErrorPanel.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right);
			this.ErrorPanel.AutoScroll = true;
			this.ErrorPanel.Controls.Add(this.ErrorDetailLabel);
			this.ErrorPanel.Location = new System.Drawing.Point(8, 200);
			this.ErrorPanel.Name = "pnlError";
			this.ErrorPanel.Size = new System.Drawing.Size(386, 8);
			this.ErrorPanel.TabIndex = 3;
			this.ErrorPanel.Visible = false;
			// 
			// lblErrorDetail
			// 
			this.ErrorDetailLabel.Dock = DockStyle.Top;
			this.ErrorDetailLabel.Location = new System.Drawing.Point(0, 0);
			this.ErrorDetailLabel.Name = "lblErrorDetail";
			this.ErrorDetailLabel.Size = new System.Drawing.Size(386, 0);
			this.ErrorDetailLabel.TabIndex = 0;
			// 
			// lnkSupportInfo
			// 
			this.TechnicalInfoLink.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.TechnicalInfoLink.Location = new System.Drawing.Point(8, 223);
			this.TechnicalInfoLink.Name = "lnkSupportInfo";
			this.TechnicalInfoLink.Size = new System.Drawing.Size(120, 23);
			this.TechnicalInfoLink.TabIndex = 4;
			this.TechnicalInfoLink.TabStop = true;
			this.TechnicalInfoLink.Text = "Technical Information";
			this.ButtonToolTips.SetToolTip(this.TechnicalInfoLink, "Show/hide the details of this error.");
			this.TechnicalInfoLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.TechnicalInfoLink_LinkClicked);
			// 
			// rtfGeneralErrorMessage
			// 
			this.GeneralErrorMessage.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right);
			this.GeneralErrorMessage.BackColor = System.Drawing.SystemColors.Control;
			this.GeneralErrorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.GeneralErrorMessage.Location = new System.Drawing.Point(4, 8);
			this.GeneralErrorMessage.Name = "rtfGeneralErrorMessage";
			this.GeneralErrorMessage.ReadOnly = true;
			this.GeneralErrorMessage.Size = new System.Drawing.Size(392, 184);
			this.GeneralErrorMessage.TabIndex = 6;
			this.GeneralErrorMessage.Text = resources.GetString("rtfGeneralErrorMessage.Text");
			this.GeneralErrorMessage.TextChanged += new System.EventHandler(this.GeneralErrorMessage_TextChanged);
			// 
			// btnEmail
			// 
			this.EmailButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.EmailButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.EmailButton.Location = new System.Drawing.Point(232, 215);
			this.EmailButton.Name = "btnEmail";
			this.EmailButton.Size = new System.Drawing.Size(75, 23);
			this.EmailButton.TabIndex = 7;
			this.EmailButton.Text = "&Email Error";
			this.ButtonToolTips.SetToolTip(this.EmailButton, "Press to create an email error report for the EvlaVio.com support team.");
			this.EmailButton.Click += new System.EventHandler(this.EmailButton_Click);
			// 
			// btnCopy
			// 
			this.CopyButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.CopyButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CopyButton.Location = new System.Drawing.Point(144, 216);
			this.CopyButton.Name = "btnCopy";
			this.CopyButton.Size = new System.Drawing.Size(75, 23);
			this.CopyButton.TabIndex = 8;
			this.CopyButton.Text = "&Copy Error";
			this.ButtonToolTips.SetToolTip(this.CopyButton, "Press to copy the error to your Windows clipboard.");
			this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
			// 
			// ErrorDisplay
			// 
			this.AcceptButton = this.CloseButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
			this.ClientSize = new System.Drawing.Size(402, 248);
			this.Controls.Add(this.CopyButton);
			this.Controls.Add(this.EmailButton);
			this.Controls.Add(this.GeneralErrorMessage);
			this.Controls.Add(this.TechnicalInfoLink);
			this.Controls.Add(this.ErrorPanel);
			this.Controls.Add(this.CloseButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ErrorDisplay";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "EvlaVio Error";
			this.TopMost = true;
			this.ErrorPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void CloseButton_Click(System.Object c, System.EventArgs e)
		{
			this.Close();
		}

		private void TechnicalInfoLink_LinkClicked(System.Object c,System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.ErrorPanel.Visible = !this.ErrorPanel.Visible;

			// 480 shows the details panel and 280 hides it again; detailsVisible keeps the two
			// states in step.
			if(!this.detailsVisible)
			{
				this.Height = 480;
				this.detailsVisible = true;
			}
			else
			{
				this.Height = 280;
				this.detailsVisible = false;
			}
		}

		private void EmailButton_Click(object c, System.EventArgs e)
		{
			try
			{
				string text = this.ErrorException.ToString().Replace("\"","");

				// The subject and body are escaped separately so that characters such as & or
				// spaces in the exception text cannot break the mailto query.
				string mailto = "mailto:support@taskboard-help.example?subject=" + Uri.EscapeDataString("I've experienced an unexpected error - " + this.ErrorMessage) + "&body=" + Uri.EscapeDataString(text);

				// Mailer allows max 2048 length
				if (mailto.Length > 2020)
				{
					// A 5000-character link, for example, is cut to its first 2020 characters,
					// which may drop the end of the body.
					mailto = mailto.Substring(0, 2020);
				}

				// Opens the system's default mail handler; any failure here or above shows the
				// generic message.
				System.Diagnostics.Process.Start(mailto);
			}
			catch (Exception)
			{
				MessageBox.Show("Failed to create the email.");
			}
		}

		private void CopyButton_Click(object c, System.EventArgs e)
		{
			try
			{
				// Passing true keeps the copied text on the clipboard after the application exits.
				Clipboard.SetDataObject(this.ErrorDetailLabel.Text, true);
			}
			catch (Exception)
			{
				MessageBox.Show("Failed to copy the message.");
			}
		}

		private void GeneralErrorMessage_TextChanged(object c, System.EventArgs e)
		{

		}
	}
}
