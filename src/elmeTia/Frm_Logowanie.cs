/*
 * Login dialog that fills a lookup with users read from SQL Server and checks the typed password
 * against the stored value of the chosen user. The constructor flag picks one of two modes for the
 * whole life of the form: a stored-procedure user list with a local XOR check, or a direct query
 * whose passwords are compared through the Dodatki helper. The Zaloguj button and the Enter key
 * both send control to the login method for that mode. A successful login writes the user's
 * identity into static fields of Cl_Wspolna and sets DialogResult to OK. The third failed attempt
 * exits the application.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace elmeTia
{
	/// <summary>
	/// Summary description for Logowanie.
	/// </summary>
	public class Frm_Logowanie : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Counts failed password attempts, shared by both login paths. It is never reset, so
		/// failures add up across the life of the form.
		/// </summary>
		private int vrcProba;
		private SqlConnection vrcPolaczenieSQL;
		/// <summary>
		/// Backs the lookup. Its columns depend on vrcSfera, and the login methods read them by
		/// name, so each method must match the schema built for its mode.
		/// </summary>
		private DataTable vrcUzytkownicy;
		private BindingSource vrcBinding;
		/// <summary>
		/// Chooses the login mode once, in the constructor.
		/// </summary>
		private bool vrcSfera;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox frtxtHaslo;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.LookUpEdit frintUzytkownik;
		private DevExpress.XtraEditors.SimpleButton btnZaloguj;
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose() ;
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent()
		{
            this.frtxtHaslo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.frintUzytkownik = new DevExpress.XtraEditors.LookUpEdit();
            this.btnZaloguj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintUzytkownik.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // frtxtHaslo
            // 
            this.frtxtHaslo.Location = new System.Drawing.Point(87, 57);
            this.frtxtHaslo.Name = "frtxtHaslo";
            this.frtxtHaslo.PasswordChar = '*';
            this.frtxtHaslo.Size = new System.Drawing.Size(140, 21);
            this.frtxtHaslo.TabIndex = 3;
            this.frtxtHaslo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHaslo_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Hasło:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Użytkownik:";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.frintUzytkownik);
            this.groupControl1.Controls.Add(this.frtxtHaslo);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(247, 90);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dane użytkownika";
            // 
            // frintUzytkownik
            // 
            this.frintUzytkownik.Location = new System.Drawing.Point(87, 27);
            this.frintUzytkownik.Name = "frintUzytkownik";
            this.frintUzytkownik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintUzytkownik.Properties.NullText = "Wybierz użytkownika";
            this.frintUzytkownik.Properties.PopupWidth = 100;
            this.frintUzytkownik.Size = new System.Drawing.Size(140, 20);
            this.frintUzytkownik.TabIndex = 1;
            // 
            // btnZaloguj
            // 
            this.btnZaloguj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZaloguj.Location = new System.Drawing.Point(173, 96);
            this.btnZaloguj.Name = "btnZaloguj";
            this.btnZaloguj.Size = new System.Drawing.Size(75, 23);
            this.btnZaloguj.TabIndex = 2;
            this.btnZaloguj.Text = "Zaloguj";
            this.btnZaloguj.Click += new System.EventHandler(this.btnZaloguj_Click);
            // 
            // Frm_Logowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(255, 126);
            this.Controls.Add(this.btnZaloguj);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Logowanie";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logowanie";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintUzytkownik.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		
		#endregion

		public Frm_Logowanie(bool vrpSfera)
		{
			InitializeComponent();
			vrcProba = 0;
			vrcSfera = vrpSfera;
			vrcBinding = new BindingSource();

			// Replaces the '*' set by the designer, so this line must run after
			// InitializeComponent.
			frtxtHaslo.PasswordChar = '●';

			if(!vrcSfera)
			{
				// The connection is opened only while the user list loads and is closed in the
				// finally block.
				vrcPolaczenieSQL = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia);
				vrcUzytkownicy = new DataTable("Uzytkownicy");
				vrcUzytkownicy.Columns.Add(new DataColumn("uz_id",typeof(int)));
				vrcUzytkownicy.Columns.Add(new DataColumn("uz_imie", typeof(string)));
				vrcUzytkownicy.Columns.Add(new DataColumn("uz_nazwisko", typeof(string)));
				vrcUzytkownicy.Columns.Add(new DataColumn("uz_login", typeof(string)));
				vrcUzytkownicy.Columns.Add(new DataColumn("uz_haslo", typeof(string)));
				vrcUzytkownicy.Columns.Add(new DataColumn("uz_up_id", typeof(byte)));
				vrcUzytkownicy.Columns.Add(new DataColumn("uz_lo_id", typeof(Int16)));

				SqlCommand vrlPolecenieSQL;
				SqlDataReader vrlOdczyt;
				object[] vrlPolaSQL;

				vrlPolecenieSQL = vrcPolaczenieSQL.CreateCommand();
				vrlPolecenieSQL.CommandTimeout = 30;
				vrlPolecenieSQL.CommandType = CommandType.StoredProcedure;
				vrlPolecenieSQL.CommandText = "sp_LoginLista";

				try
				{
					vrcPolaczenieSQL.Open();
					vrlOdczyt = vrlPolecenieSQL.ExecuteReader();

					if(vrlOdczyt.HasRows)
					{
						while(vrlOdczyt.Read())
						{
							// Copies the first six reader fields by position, so sp_LoginLista
							// must return them in the table's column order. The seventh column,
							// uz_lo_id, gets no value here.
							vrlPolaSQL = new object[]{vrlOdczyt[0],vrlOdczyt[1],vrlOdczyt[2],vrlOdczyt[3],vrlOdczyt[4],vrlOdczyt[5]};
							vrcUzytkownicy.Rows.Add(vrlPolaSQL);
						}
					}
					vrlOdczyt.Close();

					// The dropdown list shows logins, while the closed editor shows the surname
					// through DisplayMember.
					frintUzytkownik.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { 
					new DevExpress.XtraEditors.Controls.LookUpColumnInfo("uz_login", "Użytkownik", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});

					vrcBinding.DataSource = vrcUzytkownicy;
					frintUzytkownik.Properties.DataSource = vrcBinding;
					frintUzytkownik.Properties.DisplayMember = "uz_nazwisko";					
				}
				catch(SqlException SQLex)
				{
					throw SQLex;
				}
				catch(Exception Ex)
				{
					throw Ex;
				}
				finally
				{
					if(vrcPolaczenieSQL.State == ConnectionState.Open)
						vrcPolaczenieSQL.Close();
				}
			}
			else
			{
				vrcPolaczenieSQL = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia);
				vrcUzytkownicy = new DataTable("Uzytkownicy");
				vrcUzytkownicy.Columns.Add(new DataColumn("uz_id",typeof(int)));
				vrcUzytkownicy.Columns.Add(new DataColumn("uz_nazwisko", typeof(string)));
				vrcUzytkownicy.Columns.Add(new DataColumn("uz_haslo", typeof(string)));

				SqlCommand vrlPolecenieSQL;
				SqlDataReader vrlOdczyt;
				object[] vrlPolaSQL;

				vrlPolecenieSQL = vrcPolaczenieSQL.CreateCommand();
				vrlPolecenieSQL.CommandTimeout = 30;
				vrlPolecenieSQL.CommandType = CommandType.Text;
				// Lists only users with uz_Status=1. It builds one trimmed "surname first-name"
				// string under the uz_Nazwisko alias and trims the stored password so it compares
				// cleanly.
				vrlPolecenieSQL.CommandText = "select uz_Id,ltrim(rtrim(ltrim(rtrim(uz_Nazwisko)) + ' ' + ltrim(rtrim(uz_Imie)))) as uz_Nazwisko, ltrim(rtrim(uz_Haslo)) as uz_Haslo from pd_Uzytkownik where uz_Status=1 order by uz_Nazwisko";

				try
				{
					vrcPolaczenieSQL.Open();
					vrlOdczyt = vrlPolecenieSQL.ExecuteReader();

					if(vrlOdczyt.HasRows)
					{
						while(vrlOdczyt.Read())
						{

							vrlPolaSQL = new object[]{vrlOdczyt[0],vrlOdczyt[1],vrlOdczyt[2]};
							vrcUzytkownicy.Rows.Add(vrlPolaSQL);
						}
					}
					vrlOdczyt.Close();

					frintUzytkownik.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { 
					new DevExpress.XtraEditors.Controls.LookUpColumnInfo("uz_nazwisko", "Użytkownik", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});

					vrcBinding.DataSource = vrcUzytkownicy;
					frintUzytkownik.Properties.DataSource = vrcBinding;
					frintUzytkownik.Properties.DisplayMember = "uz_nazwisko";					
				}
				catch(SqlException SQLex)
				{
					throw SQLex;
				}
				catch(Exception Ex)
				{
					throw Ex;
				}
				finally
				{
					if(vrcPolaczenieSQL.State == ConnectionState.Open)
						vrcPolaczenieSQL.Close();
				}
			}

			// Makes the dropdown as tall as the number of loaded users, so it shows every user
			// without scrolling.
			frintUzytkownik.Properties.DropDownRows = vrcBinding.Count;
		}

		/// <summary>
		/// The button and Enter in the password box share this dispatch, so both routes behave the
		/// same.
		/// </summary>
		private void btnZaloguj_Click(object sender, EventArgs e)
		{
			if(!vrcSfera)
				ZalogujBezSfery();
			else
				ZalogujPrzezSfere();
		}

		private void txtHaslo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				if(!vrcSfera)
					ZalogujBezSfery();
				else
					ZalogujPrzezSfere();
			}
		}

		private void ZalogujBezSfery()
		{
			if(frintUzytkownik.EditValue != null)
			{
				try
				{
					StringBuilder vrlHaslo = new StringBuilder();
					// The typed password is XOR-encoded one character at a time with this key and
					// compared with uz_haslo. For example, 'A' (65) becomes 65 ^ 123 = 58.
					Int16 vrlKlucz = 123;

					foreach(Char vrlZnak in frtxtHaslo.Text.ToCharArray())
						vrlHaslo.Append(Convert.ToChar(Convert.ToInt16(vrlZnak) ^ vrlKlucz));

					// Gets the table row behind the selected lookup value, so the password and
					// identity come from the same user.
					DataRow vrlUzytkownik = ((DataRowView)frintUzytkownik.Properties.GetDataSourceRowByKeyValue(frintUzytkownik.EditValue)).Row;
					if(vrlUzytkownik["uz_haslo"].ToString() == vrlHaslo.ToString())
					{
						Cl_Wspolna.vrsUzytkownikId = Convert.ToInt32(vrlUzytkownik["uz_id"]);
						// Only the non-Sfera table has uz_imie, so this name format works only in
						// this mode.
						Cl_Wspolna.vrsUzytkownikNazwa = vrlUzytkownik["uz_imie"].ToString() + " " + vrlUzytkownik["uz_nazwisko"].ToString();
						// This mode stores the plain typed password, while the Sfera path stores
						// the encrypted form.
						Cl_Wspolna.vrsUzytkownikHaslo = frtxtHaslo.Text;
						Cl_Wspolna.vrsUzytkownikTyp = Convert.ToByte(vrlUzytkownik["uz_up_id"]);
						// Setting DialogResult closes a form shown with ShowDialog and tells the
						// caller that login succeeded.
						this.DialogResult = DialogResult.OK;
					}
					else
					{
						Cl_Wspolna.Komunikat("Hasło jest nieprawidłowe");
						vrcProba++;
					}
                    // The counter is checked after every attempt, so the third wrong password ends
                    // the program instead of just showing another message.
                    if (vrcProba == 3)
                    {
                        System.Windows.Forms.Application.Exit();
                    }
				}
				catch(Exception Ex)
				{
					Cl_Wspolna.Blad(Ex.Message);
				}
			}
			else
				Cl_Wspolna.Ostrzezenie("Wybierz użytkownika z listy");
		}

		private void ZalogujPrzezSfere()
		{
			if(frintUzytkownik.EditValue != null)
			{
				try
				{
					InsERT.Dodatki vrlSfera = new InsERT.Dodatki();
					string vrlHaslo = string.Empty;

					// An empty or whitespace-only password is not encrypted and is compared as an
					// empty string.
					if(frtxtHaslo.Text.Trim().Length > 0)
						vrlHaslo = vrlSfera.Szyfruj(frtxtHaslo.Text);

					DataRow vrlUzytkownik = ((DataRowView)frintUzytkownik.Properties.GetDataSourceRowByKeyValue(frintUzytkownik.EditValue)).Row;
					// The comparison is done by the Dodatki helper, and the stored value is
					// trimmed first.
					if(vrlSfera.SzyfrySaRowne(vrlHaslo,vrlUzytkownik["uz_haslo"].ToString().Trim()) == true)
					{
						Cl_Wspolna.vrsUzytkownikId = Convert.ToInt16(vrlUzytkownik["uz_Id"]);
						Cl_Wspolna.vrsUzytkownikNazwa = vrlUzytkownik["uz_nazwisko"].ToString();
						// Both the main and the Sub credential fields get the encrypted password,
						// not the typed text.
						Cl_Wspolna.vrsUzytkownikHaslo = vrlHaslo;
						Cl_Wspolna.vrsUzytkownikNazwaSub = vrlUzytkownik["uz_nazwisko"].ToString();
						Cl_Wspolna.vrsUzytkownikHasloSub = vrlHaslo;
						this.DialogResult = DialogResult.OK;
					}
					else
					{
						Cl_Wspolna.Blad("Hasło jest nieprawidłowe");
						vrcProba++;
					}
                    
                    if (vrcProba == 3)
                    {
                        System.Windows.Forms.Application.Exit();
                    }
				}
				catch(Exception Ex)
				{
					Cl_Wspolna.Blad(Ex.Message);
				}
			}
			else
				Cl_Wspolna.Ostrzezenie("Wybierz użytkownika z listy");
		}
	}
}
