/*
 * Lists the kinds of standard and third-party controls a value can identify. Values are assigned
 * by position unless pinned, so adding a member in the middle shifts every unpinned value after
 * it.
 */
namespace VALNEVIK.Huxley.UI.API.Base {
	public enum StandardControlType {
			Button,
			CheckBox,
			ComboBox,
			ContextMenuStrip,
			DataGridView,
			DateTimePicker,
			NullableDateTimePicker,
			Form,
			GroupBox,
			Label,
			LinkLabel,
			MaskedTextBox,
			Panel,
			PictureBox,
			RadioButton,
			TabControl,
			TabPage,
			TableLayoutPanel,
			TextBox,
			ToolStripMenuItem,
			/// <summary>
			/// ToolStripMenuItem is 19 and ToolStrip is pinned to 21, so the value 20 is skipped.
			/// </summary>
			ToolStrip = 21,
			ToolStripButton,
			ToolStripDropDownButton,
			ButtonEdit,
			DateEdit,
			DropDownButton,
			GridControl,
			LayoutControl,
			PopupContainerControl,
			PopupContainerEdit,
			TimeEdit,
			XtraTabControl,
			NumericUpDown,
			MonthCalendar,
			TextEdit,
			PivotGridControl,
			ListView,
			TreeView,
			/// <summary>
			/// TreeView is 38 and ProgressBar is pinned to 40, so 39 is skipped; later members
			/// continue from 41.
			/// </summary>
			ProgressBar = 40,
			UserControl,
			GridColumn,
			MenuStrip,
			EntityCombo,
			PopupMenu,
			BarManager,
			SimpleButton,
			CalcControl,
			ImageListBox,
			ImageComboBoxEdit,
			ComboBoxEdit,
			RadioGroup,
			MarqueeProgressBar,
			FlowLayoutPanel,
			SplitContainer,
			ToolStripSeparator,
			BarButtonItem,
			TreeList,
			TreeListColumn
    }
}
