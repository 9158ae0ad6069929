/*
 * Computes a hidden-lines view for paper and, once the work completes, shows the layout's print
 * document in a print preview dialog whose client size is supplied at construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace devDept.Eyeshot
{
	public class HiddenLinesViewOnPaperPreview : HiddenLinesViewOnPaper
	{
		public Size PrintPreviewDlgClientSize;

		/// <summary>
		/// Passes 0.0 as the orthographic scale.
		/// </summary>
		public HiddenLinesViewOnPaperPreview(HiddenLinesViewSettings viewSettings, Size printPreviewDlgClientSize)
			: this(viewSettings, printPreviewDlgClientSize, 0.0)
		{
		}

		/// <summary>
		/// Passes an empty print rectangle.
		/// </summary>
		public HiddenLinesViewOnPaperPreview(HiddenLinesViewSettings viewSettings, Size printPreviewDlgClientSize, double orthographicScale)
			: this(viewSettings, printPreviewDlgClientSize, orthographicScale, default(RectangleF))
		{
			PrintPreviewDlgClientSize = printPreviewDlgClientSize;
		}

		public HiddenLinesViewOnPaperPreview(HiddenLinesViewSettings viewSettings, Size printPreviewDlgClientSize, double orthographicScale, RectangleF printRect)
			: base(viewSettings, orthographicScale, printRect)
		{
			PrintPreviewDlgClientSize = printPreviewDlgClientSize;
		}

		protected internal override void WorkCompleted(ViewportLayout viewportLayout)
		{
			// Stores this view on the layout before the back buffer is painted and the preview
			// opens.
			viewportLayout.hiddenLinesView = this;
			PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
			// The stored client size is applied only when settings exist; otherwise the dialog
			// keeps its default size.
			if (base.HdlViewSettings != null)
			{
				printPreviewDialog.ClientSize = PrintPreviewDlgClientSize;
			}
			printPreviewDialog.Document = viewportLayout.printDocument;
			viewportLayout.PaintBackBuffer();
			viewportLayout.SwapBuffers();
			try
			{
				// Blocks until the preview closes; any exception is shown in a message box instead
				// of being rethrown.
				printPreviewDialog.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
