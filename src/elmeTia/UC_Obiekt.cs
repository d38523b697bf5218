using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace elmeTia
{
	/// <summary>
	/// Summary description for UC_Obiekt.
	/// </summary>
	public class UC_Obiekt : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		protected Frm_Ladowanie vrcOkno;
        /// <summary>
        /// This may stay null. PodepnijWarianty and PokazEdytorWariantow then do nothing.
        /// </summary>
        protected elmeTia.Warianty.Cl_Wariant vrcGrid;
		protected int vrcModulId;
		protected string vrcModulNazwa;


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}

			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// UC_Obiekt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "UC_Obiekt";
			this.Size = new System.Drawing.Size(628, 462);
			this.ResumeLayout(false);

		}
		#endregion

		public UC_Obiekt()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected void Eksport(DevExpress.XtraGrid.GridControl vrpGrid, bool vrpWydruk)
		{
			Cl_Wspolna.Eksport(vrpGrid, vrpWydruk);
		}

        public void PodepnijWarianty(DevExpress.XtraBars.BarSubItem vrpKontrolka){
            if (vrcGrid != null)
            vrcGrid.PodepnijWarianty(vrpKontrolka);
        }

        public void PokazEdytorWariantow(){
            if (vrcGrid != null)
            vrcGrid.PokazEdytorWariantow();
        }

		public virtual void WybierzKolumny(){}
		public virtual void Odswiez(){}
		public virtual void Eksport(){}

		/// <summary>
		/// This returns 0 unless a derived control overrides it.
		/// </summary>
		public virtual int ZwrocIloscRekordow()
		{
			return 0;
		}

		/// <summary>
		/// Derived controls must override this and ZwrocBarManagera. The base versions always
		/// throw.
		/// </summary>
		public virtual DevExpress.XtraBars.Bars ZwrocBelki()
		{
			throw new Exception("Należy przeciążyć metodę ZwrocBelki()");
		}

		public virtual DevExpress.XtraBars.BarManager ZwrocBarManagera()
		{
			throw new Exception("Należy przeciążyć metodę ZwrocBarManagera()");
		}

		/// <summary>
		/// This is null unless a derived control assigns vrcModulNazwa.
		/// </summary>
		public virtual string ModulNazwa
		{
			get{return vrcModulNazwa;}
		}

	}
}
