using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Csi.IO;

namespace Brimeto.Csi.SampleCE.Controls
{
	internal class BaseControl:UserControl
	{
		private IContainer components = null;

		protected StatusUpdateDelegate StatusUpdate { get; private set; }

		internal BaseControl(StatusUpdateDelegate statusUpdate)
		{
			StatusUpdate += statusUpdate;
			InitializeComponent();
		}

		/// <summary>
		/// StatusUpdate stays null with this constructor.
		/// </summary>
		protected BaseControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Text that fits comes back unchanged; longer text keeps clipLen characters plus "..", so
		/// "Receiver01" with clipLen 6 becomes "Receiv..", two past clipLen.
		/// </summary>
		protected static string ClipText(string text, int clipLen)
		{
			if (text.Length>clipLen)
			{
				text = text.Substring(0, clipLen)+"..";
			}
			return text;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing&&(components!=null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components=new Container();
			AutoScaleMode = AutoScaleMode.Font;
		}

		#endregion
	}
}
