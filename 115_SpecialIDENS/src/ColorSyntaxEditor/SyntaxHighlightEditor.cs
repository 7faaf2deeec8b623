using System;
using System.Windows.Forms;

namespace ColorSyntaxEditor
{
	public class SyntaxHighlightEditor : System.Windows.Forms.RichTextBox
	{
		// a fix to improve flickering.
		// required the field _Paint to be public static. 
		public static bool _Paint = true;
		/// <summary>
		/// 0xF is the Win32 WM_PAINT message id, compared against Message.Msg in WndProc.
		/// </summary>
		private const short WM_PAINT = 0xF;

		// Constructor
		public SyntaxHighlightEditor(): base()
		{
		}

		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// fix to improve flickering.

			if(m.Msg == WM_PAINT)
			{
				// _Paint is static, so setting it false suppresses painting in every instance of
				// this editor until it is set back to true.
				if(_Paint == true)
				{
					base.WndProc(ref m);
				}
				else
				{
					// _Paint is set to false.
					m.Result = System.IntPtr.Zero;
				}
			}
			else
			{
				base.WndProc(ref m);
			}
			// end fix
		}
	}
}
