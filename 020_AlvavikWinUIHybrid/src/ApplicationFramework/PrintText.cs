/*
 * Prints one labelled block of text through a print preview dialog. Each PrintStringText overload
 * stores the text, the label and optionally the font size in fields, then calls setupPrint.
 * setupPrint builds a PrintDocument whose PrintPage handler reads those fields when the preview
 * renders, and shows it modally. The page draws the trimmed label in italic with ": " appended at
 * (150, 125), then the text in regular Arial below it, so an empty label still prints ": ".
 */
namespace Alvavik.WinUIHybrid.ApplicationFramework  {
    using System;
    using System.Drawing.Printing;

    internal class PrintText  {
        private float fontSize = float.Parse("12");
        private string textLabel;
        private string textToPrint;
        private float startx = float.Parse("150");
        private float starty = float.Parse("125");

        private void pd_PrintPage(object sender, PrintPageEventArgs e)  {
            e.Graphics.DrawString(this.textLabel.Trim() + ": ",
                new System.Drawing.Font("Arial", this.fontSize, System.Drawing.FontStyle.Italic),
                System.Drawing.Brushes.Black, this.startx, this.starty);
            // The text starts two font sizes below the label. With the default size 12 this gives
            // 125 + 12 + 12 = 149.
            float y = this.starty + this.fontSize + this.fontSize;
            e.Graphics.DrawString(this.textToPrint,
                new System.Drawing.Font("Arial", this.fontSize, System.Drawing.FontStyle.Regular),
                System.Drawing.Brushes.Black, this.startx, y);
        }
        public void PrintStringText(string TextToPrint, string TextLabel){
            this.textToPrint = TextToPrint;
            this.textLabel = TextLabel;
            this.setupPrint();
        }
        public void PrintStringText(string TextToPrint){
            this.textToPrint = TextToPrint;
            this.textLabel = "";
            this.setupPrint();
        }
        public void PrintStringText(string TextToPrint, string TextLabel, float FontSize){
            this.textToPrint = TextToPrint;
            this.textLabel = TextLabel;
            // fontSize is never reset, so the overloads without FontSize reuse whatever size an
            // earlier call on this instance set.
            this.fontSize = FontSize;
            this.setupPrint();
        }
        public void PrintStringText(string TextToPrint, float FontSize){
            this.textToPrint = TextToPrint;
            this.textLabel = "";
            this.fontSize = FontSize;
            this.setupPrint();
        }
        private void setupPrint()  {
            PrintDocument pd = new PrintDocument();
            pd.PrintPage +=
                new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
            System.Windows.Forms.PrintPreviewDialog ppdlg = new System.Windows.Forms.PrintPreviewDialog();
            ppdlg.Document = pd;
            // ShowDialog blocks until the preview closes, and pd_PrintPage reads the fields while
            // the preview is being generated.
            ppdlg.ShowDialog();
        }
    }
}
