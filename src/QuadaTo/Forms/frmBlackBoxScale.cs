/*
 * Loads one header's eight gain and offset pairs into the spinners, then on Apply writes the
 * edited values into the public arrays at that header's row. Init sets the header that Apply later
 * uses.
 */
using System;
using System.Windows.Forms;

namespace QuadaTo.Forms
{
	public partial class frmBlackBoxScale : Form
	{
		/// <summary>
		/// The row is the header number and the column is the channel, 0 to 7.
		/// </summary>
		public float[,]		pf32_Gain = new float[4,8];			// store gain for formating graph axis
		public float[,]		pf32_Offs = new float[4,8];			// store offset for formating graph axis

		public frmBlackBoxScale()
		{
			InitializeComponent();
		}

		public void Init(byte u8_BbHeader, float[,] pf32_Gain, float[,] pf32_Offs)
		{
			this.Text= "Header" + u8_BbHeader.ToString();
			this.Head = u8_BbHeader;

			// Each spinner is found by its designer Name, so numericUpDownGain3 holds channel 3. A
			// value outside the spinner's range throws.
			for (int i=0; i<8; i++)
			{
				(groupBox1.Controls["numericUpDownGain" + i.ToString()] as NumericUpDown).Value= (decimal)pf32_Gain[Head,i];
				(groupBox1.Controls["numericUpDownOffs" + i.ToString()] as NumericUpDown).Value= (decimal)pf32_Offs[Head,i];
			}
		}

		private void buttonApply_Click(object sender, EventArgs e)
		{
			for (int i=0; i<8; i++)
			{
				pf32_Gain[Head,i]= (float)(decimal)(groupBox1.Controls["numericUpDownGain" + i.ToString()] as NumericUpDown).Value;
				pf32_Offs[Head,i]= (float)(decimal)(groupBox1.Controls["numericUpDownOffs" + i.ToString()] as NumericUpDown).Value;
			}
		}
	}
}
