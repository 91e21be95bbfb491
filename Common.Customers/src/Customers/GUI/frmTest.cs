/*
 * A standalone test form: each button creates its own CustomersGUI and starts one of its entry
 * points, such as adding a customer or the customer, area and group enquiries, and Main runs the
 * form as the application.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Common.Customers.GUI
{
	internal class frmTest : Form
	{
		private DevExpress.XtraEditors.SimpleButton btnTest;
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		/// <summary>
		/// Designer component container; Dispose frees it along with the form.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmTest()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnTest = new DevExpress.XtraEditors.SimpleButton();
			this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnTest
			// 
			this.btnTest.Location = new System.Drawing.Point(8, 8);
			this.btnTest.Name = "btnTest";
			this.btnTest.TabIndex = 0;
			this.btnTest.Text = "Add";
			this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
			// 
			// memoEdit1
			// 
			this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.memoEdit1.EditValue = "";
			this.memoEdit1.Location = new System.Drawing.Point(0, 77);
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Size = new System.Drawing.Size(538, 192);
			this.memoEdit1.TabIndex = 1;
			// 
			// simpleButton1
			// 
			this.simpleButton1.Location = new System.Drawing.Point(8, 40);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.TabIndex = 2;
			this.simpleButton1.Text = "Edit";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton2
			// 
			this.simpleButton2.Location = new System.Drawing.Point(96, 8);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.TabIndex = 3;
			this.simpleButton2.Text = "Enquiry";
			this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
			// 
			// simpleButton3
			// 
			this.simpleButton3.Location = new System.Drawing.Point(96, 40);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.TabIndex = 4;
			this.simpleButton3.Text = "Area Enquiry";
			this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
			// 
			// simpleButton4
			// 
			this.simpleButton4.Location = new System.Drawing.Point(184, 8);
			this.simpleButton4.Name = "simpleButton4";
			this.simpleButton4.TabIndex = 5;
			this.simpleButton4.Text = "Group Enquiry";
			this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
			// 
			// frmTest
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(538, 269);
			this.Controls.Add(this.simpleButton4);
			this.Controls.Add(this.simpleButton3);
			this.Controls.Add(this.simpleButton2);
			this.Controls.Add(this.simpleButton1);
			this.Controls.Add(this.memoEdit1);
			this.Controls.Add(this.btnTest);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmTest";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmTest";
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// STAThread on Main gives the message loop the single-threaded apartment that Windows
			// Forms requires.
			Application.Run(new frmTest());
		}

		private void btnTest_Click(object sender, System.EventArgs e)
		{
			// A new CustomersGUI is built on each click, so no instance is shared between test
			// runs.
			CustomersGUI customerGUI = new CustomersGUI();
			customerGUI.AddCustomer();
		}

		private void simpleButton1_Click(object sender, System.EventArgs e)
		{
			CustomersGUI customerGUI = new CustomersGUI();
		}

		private void simpleButton2_Click(object sender, System.EventArgs e)
		{
			CustomersGUI customerGUI = new CustomersGUI();
			customerGUI.CustomerEnquiry();
		}

		private void simpleButton3_Click(object sender, System.EventArgs e)
		{
			CustomersGUI customerGUI = new CustomersGUI();
			customerGUI.AreaEnquiry();		
		}

		private void simpleButton4_Click(object sender, System.EventArgs e)
		{
			CustomersGUI customerGUI = new CustomersGUI();
			customerGUI.GroupEnquiry();		
		}
	}
}
