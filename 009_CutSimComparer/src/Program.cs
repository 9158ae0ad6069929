/*
 * Starts the form and lets another process close it by signalling a named event.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace CutSimComparer
{
	static class Program
	{
		static EventWaitHandle waitHandle;

		[STAThread]
		static void Main(string[] args)
		{
			try
			{
				// A named event can be opened and Set from outside. Reset clears any signal left
				// on an existing event of that name, so the form does not close at once.
				waitHandle = new EventWaitHandle(false, EventResetMode.ManualReset, "__CUTSIMCOMPARERCLOSEVENT");
				waitHandle.Reset();
				
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);

				var form = new FormMain();
				form.SetCommandLineArgs(args);

				// Wait for close invoke
				ThreadPool.QueueUserWorkItem(x => {
				                             	waitHandle.WaitOne();
				                             	form.BeginInvoke(new Action(() => {
				                             	                            	form.Close(); }));
				                             });
				
				Application.Run(form);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			
		}
	}
}
