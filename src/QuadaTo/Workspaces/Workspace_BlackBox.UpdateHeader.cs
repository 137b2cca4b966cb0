/*
 * Loads the black-box header chosen by u8_Header from c_BbHeader into the workspace's editing
 * controls, and clears those controls when loading fails. UpdateHeader fills the counts, the
 * trigger settings and eight value channels, turning enum values into combo box positions or into
 * names with their prefix removed. Any exception sends control to UncnownHeader, which puts in
 * default values instead. Both paths end with RestoreBackColor. The two enable methods switch the
 * same editors, together with the header selectors, the action buttons and the grid, all at once.
 */
using System;
using System.Windows.Forms;

using RenviLin.Aurora;
using Microsoft.VisualBasic;

namespace QuadaTo.Workspaces
{
	public partial class Workspace_BlackBox : UserControl
	{
		private void UpdateHeader ( )
		{
			// Any exception falls through to UncnownHeader. This includes a bad index, a control
			// name that is not found, or a value outside a NumericUpDown's Minimum/Maximum.
			try {
				numericUpDownNumEvent.Value		= ( decimal ) c_BbHeader [ u8_Header ].e_NumEvent ;
				numericUpDownDecim.Value		= ( decimal ) c_BbHeader [ u8_Header ].u16_Decim ;
				numericUpDownTableSize.Value	= ( decimal ) c_BbHeader [ u8_Header ].u16_TableSize ;
	
				// The selected index is the value's position in enum declaration order, or -1 if
				// the value is not a defined member.
				comboBoxTrigType.SelectedIndex = Array.IndexOf ( Enum.GetValues ( c_BbHeader [ u8_Header ].st_Trig.e_Type.GetType() ) , c_BbHeader [ u8_Header ].st_Trig.e_Type ) ;
				// The last e_BB_TYPE member is excluded from the index and type lookups. For
				// example, with four members only positions 0 to 2 pass.
				if ( ( comboBoxTrigType.SelectedIndex >= 0 ) && ( comboBoxTrigType.SelectedIndex < System.Enum.GetNames ( typeof( RenviLin.Aurora.e_BB_TYPE ) ).Length - 1 ) ) 
				{
					// IndexOf gives -1 when the stored index is not in that type's list. The
					// strList_VarType lookup below then throws, which leads to UncnownHeader.
					comboBoxTrigIdx.SelectedIndex = u16List_VarIndex [ comboBoxTrigType.SelectedIndex ].IndexOf( c_BbHeader [ u8_Header ].st_Trig.u16_Idx ) ;
					// Substring(14) removes the 14-character "e_BB_DATATYPE_" prefix, so
					// e_BB_DATATYPE_u16 shows as "u16". The mode and condition names below have
					// prefixes of the same length.
					comboBoxTrigDataType.Text = System.Enum.GetName( typeof( e_BB_DATATYPE ), c_BbHeader [ u8_Header ].st_Trig.e_DataType ).Substring ( 14 ) ;
					// The warning icon is shown when the header's data type differs from the type
					// listed for the chosen variable.
					pictureBoxWarningTrig.Visible = ( comboBoxTrigDataType.Text != strList_VarType [ comboBoxTrigType.SelectedIndex ][ comboBoxTrigIdx.SelectedIndex ].ToString() ) ;
				}
				comboBoxTrigMode.Text			= System.Enum.GetName( typeof( e_BB_TRIGMODE	), c_BbHeader [ u8_Header ].st_Trig.e_Mode		).Substring ( 14 ) ;
				comboBoxTrigCond.Text			= System.Enum.GetName( typeof( e_BB_TRIGCOND	), c_BbHeader [ u8_Header ].st_Trig.e_Cond		).Substring ( 14 ) ;
				numericUpDownPreTrig.Value		= ( decimal ) c_BbHeader [ u8_Header ].st_Trig.u16_PreTrig ;

				// The data type is parsed back from the combo text, and the level is read through
				// the matching member. The unsigned types read u32 and the signed types read s32.
				// f32 and any unrecognised type read f32.
				switch ( BlackBox.e_GetDataType ( comboBoxTrigDataType.Text ) )
				{
		 			case	e_BB_DATATYPE.e_BB_DATATYPE_u8 	:
		 			case 	e_BB_DATATYPE.e_BB_DATATYPE_u16	:
		 			case 	e_BB_DATATYPE.e_BB_DATATYPE_u32	:	numericUpDownTrigLevel.Value = ( decimal ) c_BbHeader [ u8_Header ].st_Trig.u_Level.u32 ; 	break ;
		 			case 	e_BB_DATATYPE.e_BB_DATATYPE_s8 	:	
		 			case	e_BB_DATATYPE.e_BB_DATATYPE_s16	: 
		 			case 	e_BB_DATATYPE.e_BB_DATATYPE_s32	: 	numericUpDownTrigLevel.Value = ( decimal ) c_BbHeader [ u8_Header ].st_Trig.u_Level.s32 ; 	break ;
		 			case 	e_BB_DATATYPE.e_BB_DATATYPE_f32	:	
		 			default							:	numericUpDownTrigLevel.Value = ( decimal ) c_BbHeader [ u8_Header ].st_Trig.u_Level.f32 ;	break ;
		 		}
	
				// The eight value channels are found by name with a two-digit suffix, so bb_i = 3
				// gives "comboBoxValueType03".
				for ( int bb_i = 0 ; bb_i < 8 ; bb_i ++ )
	 			{
					ComboBox	comboBoxValueType 		= groupBoxValue.Controls [ "comboBoxValueType" 	+ bb_i.ToString ( "00" ) ] as ComboBox ;
					ComboBox	comboBoxValueIdx 		= groupBoxValue.Controls [ "comboBoxValueIdx" 	+ bb_i.ToString ( "00" ) ] as ComboBox ;
					ComboBox	comboBoxValueDataType 	= groupBoxValue.Controls [ "comboBoxValueDataType" 	+ bb_i.ToString ( "00" ) ] as ComboBox ;
					PictureBox	pictureBoxWarning 		= groupBoxValue.Controls [ "pictureBoxWarning" 		+ bb_i.ToString ( "00" ) ] as PictureBox ;
					
		 			comboBoxValueType.SelectedIndex = Array.IndexOf ( Enum.GetValues ( c_BbHeader [ u8_Header ].st_Value [ bb_i ].e_Type.GetType() ) , c_BbHeader [ u8_Header ].st_Value [ bb_i ].e_Type ) ;
		 			if ( ( comboBoxValueType.SelectedIndex >= 0 ) && ( comboBoxValueType.SelectedIndex < System.Enum.GetNames ( typeof( RenviLin.Aurora.e_BB_TYPE ) ).Length - 1 ) ) 
					{
						comboBoxValueIdx.SelectedIndex = u16List_VarIndex [ comboBoxValueType.SelectedIndex ].IndexOf( c_BbHeader [ u8_Header ].st_Value [ bb_i ].u16_Idx ) ;
						comboBoxValueDataType.Text = System.Enum.GetName( typeof( e_BB_DATATYPE  ), c_BbHeader [ u8_Header ].st_Value [ bb_i ].e_DataType ).Substring ( 14 ) ;
						pictureBoxWarning.Visible = ( comboBoxValueDataType.Text != strList_VarType [ comboBoxValueType.SelectedIndex ][ comboBoxValueIdx.SelectedIndex ].ToString() ) ;
					}
				}
				RestoreBackColor ( ) ;
			}
			catch { UncnownHeader ( ) ; }
		}

		/// <summary>
		/// Sets the event count and decimation to 1, the table size to 0 and the pre-trigger to 1,
		/// and clears every combo selection.
		/// </summary>
		private void UncnownHeader ( )
		{
			numericUpDownNumEvent.Value =	1 ;
			numericUpDownDecim.Value = 	1 ;
			numericUpDownTableSize.Value =	0 ;
			comboBoxTrigType.SelectedIndex = -1  ;

			comboBoxTrigDataType.SelectedIndex = -1 ;
			comboBoxTrigIdx.SelectedIndex = -1 ;
			comboBoxTrigMode.SelectedIndex = -1 ;
			comboBoxTrigCond.SelectedIndex = -1 ;
			numericUpDownPreTrig.Value = 	1 ;
			numericUpDownTrigLevel.Value =	0 ;
			
			for ( int m =0; m < 8 ; m ++)
			{
				ComboBox comboBoxValueType		= groupBoxValue.Controls["comboBoxValueType" 	+ m.ToString("00")] as ComboBox ;
				ComboBox comboBoxValueDataType	= groupBoxValue.Controls["comboBoxValueDataType" + m.ToString("00")] as ComboBox ;
				// The capital C still finds the control, because ControlCollection's string
				// indexer matches keys without regard to case.
				ComboBox comboBoxValueIdx	= groupBoxValue.Controls["ComboBoxValueIdx" + m.ToString("00")] as ComboBox ;
				comboBoxValueType.SelectedIndex = -1 ;
				comboBoxValueDataType.SelectedIndex = -1 ;
				comboBoxValueIdx.SelectedIndex = -1 ;
			}
			RestoreBackColor ( ) ;
		}

		/// <summary>
		/// Disables the whole tab control as well as each individual control.
		/// </summary>
		private void TabControlEnableDisable ( bool b_EnDis )
		{
			tabControl1.Enabled = b_EnDis ;
			ControlEnableDisable ( b_EnDis ) ;
		}

		/// <summary>
		/// Switches the header editors, the eight value channels, the header radio buttons,
		/// save/load/init/run/stop/refresh and the grid together.
		/// </summary>
		private void ControlEnableDisable ( bool b_EnDis )
		{
			numericUpDownTableSize.Enabled = numericUpDownNumEvent.Enabled = numericUpDownDecim.Enabled  = b_EnDis ; 
			comboBoxTrigType.Enabled = comboBoxTrigIdx.Enabled = comboBoxTrigDataType.Enabled = comboBoxTrigMode.Enabled = comboBoxTrigCond.Enabled = numericUpDownPreTrig.Enabled = numericUpDownTrigLevel.Enabled = b_EnDis ; 
			for ( int m =0; m < 8 ; m ++)
			{
				(groupBoxValue.Controls ["comboBoxValueType"  	+ m.ToString("00") ] as ComboBox ).Enabled = b_EnDis ;
				(groupBoxValue.Controls ["ComboBoxValueIdx" 	+ m.ToString("00") ] as ComboBox ).Enabled = b_EnDis ;
				(groupBoxValue.Controls ["comboBoxValueDataType" + m.ToString("00")] as ComboBox ).Enabled = b_EnDis ;
			}
			radioButtonHeader0.Enabled	= radioButtonHeader1.Enabled	= radioButtonHeader2.Enabled	= radioButtonHeader3.Enabled		= b_EnDis ;
			buttonSave.Enabled			= buttonLoad.Enabled 			= b_EnDis ;
			buttonInitHeader.Enabled	= b_EnDis ;
			buttonRun.Enabled			= buttonStop.Enabled			= b_EnDis;
			buttonRefresh.Enabled		= b_EnDis ;
			dataGridView1.Enabled		= b_EnDis ;
		}
		
	}
}
