/*
 * An extender provider that gives every Control a DataField property and binds those controls to
 * the columns of one DataRow. SetDataField records each control-to-column mapping in _controls.
 * Select stores a row and its UUID and pushes each mapped column into its control.
 * CopyControlsToRecord reads the controls back into a row, turning DateTime values into integers
 * through SafeDataCaster when the column is an integer type. Controls that implement
 * ISimpleDataBinderColumn use their Value; date pickers, calendars, check boxes and radio buttons
 * use their typed properties; every other control uses Text. A failure on one control is written
 * to debug output and does not stop the other controls.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using SYTAREX.Interfaces;

namespace talreRen
{
	/// <summary>
	/// Summary description for DataBinder.
	/// </summary>
	[ProvideProperty("DataField", typeof(Control))] 
	public class SimpleDataBinder : System.ComponentModel.Component, IExtenderProvider
	{
		/// <summary>
		/// Any Control can carry a DataField; other components are refused.
		/// </summary>
		public bool CanExtend(object extendee)
		{
			if ( extendee is Control ) 
			{ 
				return true; 
			} 
			else 
			{ 
				return false; 
			} 
		}

		#region Public Events
		#endregion

		#region Events
		public delegate void UpdatingEventHandler(SimpleDataBinder sender, UpdatingEventArgs e);
		public class UpdatingEventArgs
		{
			public bool Cancel;
			public SqlTransaction Transaction;
			public UpdatingEventArgs(SqlTransaction Transaction)
			{
				this.Transaction = Transaction;
			}
		}

		public event UpdatingEventHandler Updating;

		/// <summary>
		/// The row is passed by ref, so a handler can replace the row itself and not only set its
		/// fields.
		/// </summary>
		public delegate void InitializeNewRowHandler(ref DataRow NewRow );
		public event InitializeNewRowHandler InitializeNewRow;


		#endregion

		#region Public Properties

		public static string NewUUID()
		{
			// Builds "U", then the local date as yyyyMMdd, then the 32 upper-case hex digits of a
			// new GUID with its hyphens removed, for 41 characters in all.
			return String.Format("U{0}{1}", System.DateTime.Now.ToString("yyyyMMdd"), Guid.NewGuid().ToString().ToUpper().Replace("-", ""));
		}

		public ContainerControl ParentControl
		{
			get { return _parentControl; }
			set { _parentControl = value; }
		}

		/// <summary>
		/// Only a site that supplies an IDesignerHost sets ParentControl, and only when the root
		/// component being designed is a ContainerControl; the getter stays the base one.
		/// </summary>
		public override System.ComponentModel.ISite Site
		{
			set
			{
				base.Site = value;
				if (value != null)
				{
					IDesignerHost host =
						(IDesignerHost)value.GetService(typeof(IDesignerHost));
					if (host != null)
					{
						IComponent rootComponent = host.RootComponent;

						if (rootComponent is ContainerControl)
							this.ParentControl = (ContainerControl)rootComponent;
					}
				}
			}
		}

		public string TableName
		{
			get { return _strTableName; }
			set { _strTableName = value; }
		}

		public string UUID
		{
			get
			{
				return _strUUID;
			}
			set
			{
				_strUUID = value;
			}
		}

		public DataRow Record
		{
			get { return _drRecord; }
			set { _drRecord = value; }
		}

		#endregion


		#region Public Methods

		public void Select(DataRow Data)
		{
			try
			{
				// A row whose UUID is null has no identifier; a row without a UUID field keeps the
				// previous _strUUID, and the failure is swallowed.
				_strUUID = Data["UUID"] as string;
			}
			catch
			{
				;
			}

			// Record is set before copying because CopyRecordToControls reads this.Record; a null
			// row leaves the controls as they were.
			this.Record = Data;
			CopyRecordToControls();
		}


		public void Clear()
		{
			foreach ( KeyValuePair<Control, DataFieldInfo>  item in this._controls)
			{
				try
				{
					// Only controls whose column exists in the current Record's table are blanked;
					// with no Record, the null access throws for each item and is printed, so
					// nothing is cleared.
					if (this.Record.Table.Columns.Contains(item.Value.DataFieldName))
					{
						// An empty string blanks text controls; a date picker or calendar falls
						// back to the current time, because "" is neither a DateTime nor an int.
						ControlSetValue(item.Key, "");
					}
				}
				catch (Exception ex)
				{
					Debug.Print("Binder.Clear ({0}.{1}) :: {2}", item.Key.GetType().Name , item.Key.Name , ex.Message );
				}
			}
		}

		[DefaultValue("")]
		public virtual string GetDataField(Control control) 
		{
			// An unmapped control reports "", the designer default.
			string datafield = "";
			if (_controls.ContainsKey(control))
			{
				datafield = _controls[control].DataFieldName;
			}
			return datafield;
		}

		public virtual void SetDataField(Control control, string text) 
		{
			if (control == null) 
			{
				throw new ArgumentNullException("control");
			}
			// A null or empty name removes the mapping, which is how the designer clears the
			// property.
			if (text == null || text.Length == 0) 
			{
				if (_controls.ContainsKey(control)) 
				{
					_controls.Remove(control);
				}
			} 
			else 
			{
				DataFieldInfo info;
				if (!_controls.ContainsKey(control)) 
				{
					info = new DataFieldInfo(text);
					_controls.Add(control, info);
				}
				else 
				{
					info = _controls[control];
					info.DataFieldName = text;
				}
			}
		}

		#endregion

		#region Private Methods

		private void CopyRecordToControls()
		{
			if (this.Record == null)
				return;

			foreach (KeyValuePair<Control, DataFieldInfo> item in this._controls)
			{
				// Columns missing from the row's table are skipped, so one binder can be given
				// rows of different shapes.
				if (this.Record.Table.Columns.Contains(item.Value.DataFieldName))
				{
					ControlSetValue(item.Key, this.Record[item.Value.DataFieldName]);
				}
			}
		}

		private void ControlSetValue(Control theControl, Object Value)
		{
			try
			{
				// A custom column control takes precedence over all the built-in type checks.
				if (theControl is ISimpleDataBinderColumn)
				{	
					( (ISimpleDataBinderColumn) theControl).Value = Value;
				}
				else
				{
					/* Formatting controls */
					if (theControl is DateTimePicker)
					{
						DateTimePicker dtpDateTimePicker = (DateTimePicker) theControl;
						try
						{
							if (Value is DateTime) dtpDateTimePicker.Value = (DateTime) Value;
							else dtpDateTimePicker.Value = SafeDataCaster.DateFromValue((int)Value);
						}
						catch
						{
							dtpDateTimePicker.Value = System.DateTime.Now;
						}
					}

					if (theControl is MonthCalendar)
					{
						MonthCalendar mcColumn = (MonthCalendar) theControl;
						try
						{
							if (Value is DateTime) mcColumn.SelectionStart = (DateTime) Value;
							else mcColumn.SelectionStart = SafeDataCaster.DateFromValue((int)Value);
						}
						catch
						{
							mcColumn.SelectionStart = System.DateTime.Now;
						}
					}
						/* Sending data to a specific control type */
					else if (theControl is CheckBox)
						((CheckBox) theControl).Checked = SafeDataCaster.ToBool(Value);
					else if (theControl is RadioButton)
						((RadioButton) theControl).Checked = SafeDataCaster.ToBool(Value);
					else // Default all controls to use a setting of .Text
					{
						try
						{
							// A DBNull column gives an empty string; a null Value throws here and
							// is ignored, so the text stays as it was.
							theControl.Text = Value.ToString();
						}
						catch (Exception)
						{
						}
					}
				}
			}
			catch (Exception ex)
			{
				Debug.Print(String.Format("Binder.ControlSetValue ({0}) :: {1}", theControl.GetType(), ex.Message));
			}
		}

		public void CopyControlsToRecord()
		{
			// Writes into the row last given to Select or to Record.
			CopyControlsToRecord(_drRecord);
		}


		public void CopyControlsToRecord(DataRow Record)
		{
			if (Record == null)
				return;

			foreach (KeyValuePair<Control, DataFieldInfo> item in this._controls)
			{
				Debug.Print( "{0}.{1}", item.Key.GetType().Name, item.Key.Name);

				try
				{
					if (Record.Table.Columns.Contains(item.Value.DataFieldName))
					{
						object value = this.ControlGetValue(item.Key);
						if (value is DateTime)
						{
							DataColumn dataColumn = Record.Table.Columns[item.Value.DataFieldName];
							if (dataColumn.DataType == typeof(DateTime) )
							{
								// When the column holds DateTime, the value is stored as it is; an
								// integer column gets it converted by DateToValue before the
								// shared assignment below.
								if (value == null)
									Record[item.Value.DataFieldName] = null;
								else
									Record[item.Value.DataFieldName] = value;
							}
							else if (SafeDataCaster.IsInt(dataColumn.DataType))
							{
								value = SafeDataCaster.DateToValue((DateTime)value);
							}
						}

						// A value the column cannot store throws here; it is printed and skipped
						// for this control only.
						Record[item.Value.DataFieldName] = value;
					}
				}
				catch (Exception ex)
				{
					Debug.Print("Binder.CopyControlsToRecord ({0}.{1}) :: {2}", item.Key.GetType().Name, item.Key.Name ,ex.Message);
				}
			}
		}

		/// <summary>
		/// Mirrors ControlSetValue type for type: check boxes and radio buttons give a bool,
		/// pickers and calendars give a DateTime, and the fallback gives the Text string.
		/// </summary>
		private object ControlGetValue(Control theControl)
		{
			object result;
			if (theControl is ISimpleDataBinderColumn)
			{
				result = ((ISimpleDataBinderColumn) theControl).Value;
			}
			else
			{
				/* Sending data to a specific control type */
				if (theControl is DateTimePicker)
					result = ((DateTimePicker) theControl).Value;
				else if (theControl is MonthCalendar)
					result = ((MonthCalendar) theControl).SelectionStart;
				else if (theControl is CheckBox)
					result = ((CheckBox) theControl).Checked;
				else if (theControl is RadioButton)
					result = ((RadioButton) theControl).Checked;
				else
					result = theControl.Text;
			}
			return result;
		}


		#endregion

		#region Component Designer generated code
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructors

		public SimpleDataBinder()
		{
			// The map is created before InitializeComponent and is readonly, so every other member
			// can use it without checking for null.
			_controls = new Dictionary<Control, DataFieldInfo>();
			InitializeComponent();
		}

		public SimpleDataBinder(IContainer container) : this()
		{
			// Adding itself to the container means the binder is disposed together with the
			// container.
			container.Add(this);
		}


		#endregion

		#region Private Variables

		/// <summary>
		/// Keyed by control instance, so each control maps to a single column name.
		/// </summary>
		private readonly Dictionary<Control, DataFieldInfo> _controls;

		private DataRow _drRecord = null;
		private string _strTableName = null;
		private string _strUUID = null;
		private System.Windows.Forms.ContainerControl _parentControl;

		#endregion

		#region Component Disposer

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();

		}
		#endregion



	}
}
