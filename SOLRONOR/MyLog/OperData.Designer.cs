namespace SOLRONOR.MyLog {
    public partial class OperData 
    {
        /// <summary>
        /// 设计器生成的成员变量。请勿随意修改。
        /// </summary>
            #region Windows 窗体设计器生成的代码

            /// <summary> 
            /// 清理所有正在使用的资源。
            /// </summary>
            /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
            protected override void Dispose(bool disposing) {
                if (disposing && (components != null)) {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            #endregion

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl TC_Weight;
        private System.Windows.Forms.TabPage Table_Type1;
        private SOLRONOR.Control.TextBox.FloatTextBox Txt_Scube;
        private SOLRONOR.Control.TextBox.TextBox Txt_Card;
        private System.Windows.Forms.Button Btn_Slump;
        private System.Windows.Forms.Label Lab_Slump;
        private SOLRONOR.Control.TextBox.TextBox Txt_Slump;
        private System.Windows.Forms.Button Btn_ConcretePlace;
        private System.Windows.Forms.Label Lab_ConcretePlace;
        private SOLRONOR.Control.TextBox.TextBox Txt_ConcretePlace;
        private System.Windows.Forms.Button Btn_ConcreteWay;
        private System.Windows.Forms.Label Lab_ConcreteWay;
        private SOLRONOR.Control.TextBox.TextBox Txt_ConcreteWay;
        private System.Windows.Forms.Button Btn_Impervious;
        private System.Windows.Forms.Label Lab_Impervious;
        private SOLRONOR.Control.TextBox.TextBox Txt_Impervious;
        private System.Windows.Forms.Button Btn_Strength;
        private System.Windows.Forms.Label Lab_Strength;
        private SOLRONOR.Control.TextBox.TextBox Txt_Strength;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Cube;
        private SOLRONOR.Control.TextBox.TextBox Txt_Accept;
        private System.Windows.Forms.Label Lab_Accept;
        private System.Windows.Forms.Label Lab_Cube;
        private System.Windows.Forms.Button Btn_Accept;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_DifferWei;
        private SOLRONOR.Control.TextBox.TextBox Txt_Driver;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_InhereWei;
        private System.Windows.Forms.Button Btn_Driver;
        private System.Windows.Forms.Label Lab_DifferWei;
        private System.Windows.Forms.Label Lab_InhereWei;
        private System.Windows.Forms.Button Btn_Plan_Name;
        private System.Windows.Forms.Label Lab_Driver;
        private System.Windows.Forms.Label Lab_Plan_Name;
        private System.Windows.Forms.Label label16;
        private SOLRONOR.Control.TextBox.TextBox Txt_Plan_Name;
        private System.Windows.Forms.Label Lab_CarCode;
        private System.Windows.Forms.Label label17;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Gross;
        private System.Windows.Forms.Label Lab_Card;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Tare;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Net;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_EndNet;
        private System.Windows.Forms.Label Lab_ImpurityRate;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Price;
        private System.Windows.Forms.Label Lab_DeductRate;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Money;
        private System.Windows.Forms.Label Lab_Impurity;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_DeductWei;
        private SOLRONOR.Control.TextBox.TextBox Txt_CarCode;
        private System.Windows.Forms.Label Lab_DeductWei;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_DeductRate;
        private System.Windows.Forms.Label Lab_Money;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Impurity;
        private System.Windows.Forms.Label Lab_Price;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_ImpurityRate;
        private System.Windows.Forms.Button Btn_CarCode;
        private System.Windows.Forms.Label Lab_EndNet;
        private System.Windows.Forms.Label Lab_Gross;
        private System.Windows.Forms.Label Lab_Net;
        private System.Windows.Forms.Label Lab_Tare;
        private System.Windows.Forms.TabPage Table_Type2;
        private SOLRONOR.Control.TextBox.FloatTextBox Txt_Scube1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_InhereWei1;
        private System.Windows.Forms.Label Lab_InhereWei1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Cube1;
        private System.Windows.Forms.Label Lab_Cube1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_DifferWei1;
        private System.Windows.Forms.Label Lab_DifferWei1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Gross1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Tare1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Net1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_EndNet1;
        private System.Windows.Forms.Label Lab_ImpurityRate1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Price1;
        private System.Windows.Forms.Label Lab_DeductRate1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Money1;
        private System.Windows.Forms.Label Lab_Impurity1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_DeductWei1;
        private System.Windows.Forms.Label Lab_DeductWei1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_DeductRate1;
        private System.Windows.Forms.Label Lab_Money1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_Impurity1;
        private System.Windows.Forms.Label Lab_Price1;
        private SOLRONOR.Control.TextBox.FloatTextBox FloatTxt_ImpurityRate1;
        private System.Windows.Forms.Label Lab_EndNet1;
        private System.Windows.Forms.Label Lab_Gross1;
        private System.Windows.Forms.Label Lab_Net1;
        private System.Windows.Forms.Label Lab_Tare1;
        private System.Windows.Forms.Label Lab_CarCode1;
        private SOLRONOR.Control.TextBox.TextBox Txt_CarCode1;
        private System.Windows.Forms.Button Btn_CarCode1;
        private SOLRONOR.Control.TextBox.TextBox Txt_Send;
        private SOLRONOR.Control.TextBox.TextBox Txt_Place;
        private System.Windows.Forms.Button Btn_Place;
        private SOLRONOR.Control.TextBox.TextBox Txt_Model;
        private System.Windows.Forms.Label Lab_Place;
        private System.Windows.Forms.Label Lab_Model;
        private System.Windows.Forms.Label Lab_Item;
        private System.Windows.Forms.Button Btn_Model;
        private System.Windows.Forms.Label Lab_Carry;
        private System.Windows.Forms.Label Lab_Specs;
        private SOLRONOR.Control.TextBox.TextBox Txt_Spare;
        private SOLRONOR.Control.TextBox.TextBox Txt_Carry;
        private System.Windows.Forms.Button Btn_Carry;
        private System.Windows.Forms.Button Btn_Item;
        private System.Windows.Forms.Label Lab_Send;
        private SOLRONOR.Control.TextBox.TextBox Txt_Specs;
        private System.Windows.Forms.Button Btn_Spare;
        private System.Windows.Forms.Button Btn_Specs;
        private SOLRONOR.Control.TextBox.TextBox Txt_Item;
        private System.Windows.Forms.Button Btn_Send;
        private System.Windows.Forms.Label Lab_Spare;
        private SOLRONOR.Control.TextBox.TextBox Txt_Place1;
        private System.Windows.Forms.Button Btn_Place1;
        private System.Windows.Forms.Label Lab_Place1;
        private System.Windows.Forms.Label Lab_Carry1;
        private SOLRONOR.Control.TextBox.TextBox Txt_Spare1;
        private SOLRONOR.Control.TextBox.TextBox Txt_Carry1;
        private System.Windows.Forms.Button Btn_Carry1;
        private System.Windows.Forms.Button Btn_Spare1;
        private System.Windows.Forms.Label Lab_Spare1;
    }
}
