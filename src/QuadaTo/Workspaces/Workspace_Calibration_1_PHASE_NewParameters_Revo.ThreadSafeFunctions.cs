/*
 * Reads and writes control properties from any thread by marshalling onto the UI thread: each
 * helper re-invokes itself through Invoke when called off-thread.
 */
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net.Mail;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using System.Reflection;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;

namespace QuadaTo.Workspaces
{
	public partial class Workspace_Calibration_1_PHASE_NewParameters_Revo : UserControl
	{
		/// <summary>
		/// Signatures match SetTextBox and GetObjectValue so each method can pass itself to Invoke.
		/// </summary>
		private delegate void SetTextBoxCallback(TextBox MyBox, string Text);
		private delegate object GetObjectValueCallback(object MyObject, string PropertyName);

		#region "Functions"
		/// <summary>
		/// Function to set a text on a text box
		/// </summary>
		private void SetTextBox(TextBox MyBox, string Text)
		{
			try
			{
				if (MyBox.InvokeRequired)
				{
					SetTextBoxCallback d = new SetTextBoxCallback(SetTextBox);
					// Invoke blocks while this control's UI thread reruns SetTextBox, which now
					// takes the direct branch.
					Invoke(d, new object[] {
				MyBox,
				Text
			});
				}
				else
				{
					MyBox.Text = Text;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Function to get a property value of a control
		/// </summary>
		private object GetObjectValue(object MyObject, string PropertyName)
		{
			try
			{
				if (((Control)MyObject).InvokeRequired)
				{
					GetObjectValueCallback d = new GetObjectValueCallback(GetObjectValue);
					return Invoke(d, new object[] { MyObject, PropertyName });
				}
				else
				{
					// An unknown property name, or an object that is not a Control, throws, and
					// the catch turns that into null.
					return MyObject.GetType().GetProperty(PropertyName).GetValue(MyObject, null);
				}
			}
			catch
			{
				return null;
			}
		}
		#endregion "Functions"
	}
}
