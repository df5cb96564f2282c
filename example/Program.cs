// Example: a form that hosts AxPDFViewer and opens the PDF file named on its command line.
// It needs Windows with the PDF viewer ActiveX control registered.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AxPDFViewerLib;

namespace PDFViewerExample
{
    public class ViewerForm : Form
    {
        private readonly AxPDFViewer viewer = new AxPDFViewer();
        private readonly Label pageLabel = new Label();
        private readonly string pdfFile;

        public ViewerForm(string pdfFile)
        {
            this.pdfFile = pdfFile;
            Text = "PDF Viewer";
            ClientSize = new System.Drawing.Size(800, 600);

            var toolbar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            toolbar.Controls.Add(MakeButton("Previous", () => viewer.GoToPrevPage()));
            toolbar.Controls.Add(MakeButton("Next", () => viewer.GoToNextPage()));
            toolbar.Controls.Add(MakeButton("Print", () => viewer.PDFPrint()));
            pageLabel.AutoSize = true;
            toolbar.Controls.Add(pageLabel);

            // As a form designer writes it: the ActiveX control is set up between BeginInit and EndInit.
            ((ISupportInitialize)viewer).BeginInit();
            viewer.Dock = DockStyle.Fill;
            viewer.OnPrint += (sender, e) => Text = $"Printing page {e.iPage} of {e.iTotalPage}" + (e.bIsFinish ? ", done" : "");
            Controls.Add(viewer);
            Controls.Add(toolbar);
            ((ISupportInitialize)viewer).EndInit();
        }

        // Load comes once the form's controls have their handles, so the ActiveX control is live.
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (pdfFile != null)
            {
                viewer.LoadPDFFile(pdfFile);
            }
            ShowPage();
        }

        private Button MakeButton(string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (sender, e) => { action(); ShowPage(); };
            return button;
        }

        private void ShowPage()
        {
            pageLabel.Text = $"page {viewer.GetCurrentPage()} of {viewer.TotalPage}";
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new ViewerForm(args.Length > 0 ? args[0] : null));
        }
    }
}
