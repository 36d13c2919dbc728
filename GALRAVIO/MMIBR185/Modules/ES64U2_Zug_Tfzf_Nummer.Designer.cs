namespace GALRAVIO.MMIBR185.Modules {
    public partial class ES64U2_Zug_Tfzf_Nummer : ES64F_Zug_Tf_Numer, CoversLargeTaurusButtons {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ES64U2_Zug_Tfzf_Nummer()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="mvb"></param>
        /// <param name="localstate"></param>
        public ES64U2_Zug_Tfzf_Nummer(MVB.MVB mvb, DIAGNOSEState localstate, System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE)
        {
            
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generierter Code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
