namespace GALRAVIO.MMIBR185.Modules {
    public partial class ES64U2_LZB_Zugdateneingabe : ES64F_LZB_Zugdateneingabe, CoversLargeTaurusButtons {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mvb"></param>
        /// <param name="localstate"></param>
        public ES64U2_LZB_Zugdateneingabe(MVB.MVB mvb, DIAGNOSEState localstate, System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE)
        {
        }

        /// <param name="mvb"></param>
        /// <param name="localstate"></param>
        /// <param name="data"></param>
        public ES64U2_LZB_Zugdateneingabe(MVB.MVB mvb, DIAGNOSEState localstate, System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE, System.Tuple<bool, Lokdaten> data)
            : base(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, data.Item1 ? 
                new System.Tuple<ES64F_LZB_ZugdateneingabeData, Lokdaten>(ES64F_LZB_ZugdateneingabeData.Pruefen, data.Item2) :
                new System.Tuple<ES64F_LZB_ZugdateneingabeData, Lokdaten>(ES64F_LZB_ZugdateneingabeData.Leer, data.Item2)
                )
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
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
