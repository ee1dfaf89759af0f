/*
 * Provides an editing screen where special variables are rows of name, type, values and
 * description in a grid, mirrored by hand into an XML text box. Generate writes the grid rows as
 * children of a SpecialVariables root into txtXml. Regenerate parses txtXml back into rows, and
 * Save sends txtXml through HmiClient. The XML property and BindData feed _xml into the text box
 * before the grid is rebuilt. Active and IdleTime time the screen from its last activation, and
 * the row events keep the delete link on named rows only.
 */
namespace SelviVex.Hmi.Screens 
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;
	using System.Xml;
	using System.IO;

	using Kernel.Message;

	using SelviVex.Hmi.Client;
	using SelviVex.Hmi.Properties;
	using SelviVex.Widgets;
        
	/// <summary>
	/// The grid and txtXml hold the same data in two forms, and _xml decides whether rebuilding the
	/// grid from the text box is allowed at all.
	/// </summary>
	public class SpecialVariables : BaseScreen, IView 
	{
		/// <summary>
		/// Set at construction, so IdleTime counts from creation until the first activation.
		/// </summary>
		private DateTime _activeStamp = DateTime.Now;
		/// <summary>
		/// While null or empty, BindData and RegenerateDataGrid do nothing, so Regenerate has no
		/// effect even when txtXml holds text.
		/// </summary>
		private string _xml = null;
		/// <summary>
		/// Backs the Active property declared with new below; it starts false whatever the base
		/// class holds.
		/// </summary>
		private bool _active = false;
		#region Designer variables

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridView dataGridViewSpecialVariables;
		private System.Windows.Forms.TextBox txtXml;
		private SelviVex.Widgets.CustomButton btnGenerate;
		private SelviVex.Widgets.CustomButton btnRegenerate;
		private System.Windows.Forms.TextBox txtErrors;
		private SelviVex.Widgets.CustomGroupBox customGroupBox1;
		private SelviVex.Widgets.CustomGroupBox customGroupBox2;
		private SelviVex.Widgets.CustomGroupBox customGroupBox3;
		private SelviVex.Widgets.CustomGroupBox gpbToolbar;
		private SelviVex.Widgets.Data.DateTimeDisplay dateTimeDisplay1;
		private SelviVex.Widgets.CustomButton btnRestore;
		private SelviVex.Widgets.CustomButton btnImport;
		private SelviVex.Widgets.CustomButton btnExport;
		private SelviVex.Widgets.Data.ObjectStringAdapterDisplay dplyStatus;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblSts;
		private SelviVex.Widgets.CustomButton btnSave;

		private CustomPanel pnlDgvVariables;
		private DataGridViewTextBoxColumn dcolName;
		private DataGridViewComboBoxColumn dcolType;
		private DataGridViewTextBoxColumn dcolValues;
		private DataGridViewTextBoxColumn dcolDescription;
		private DataGridViewLinkColumn colDelete;
		#endregion
		
		#region Property
		/// <summary>
		/// The setter only stores the text; the grid and text box change only when BindData runs
		/// afterwards.
		/// </summary>
		public string XML
		{
			get { return this._xml; }
			set { this._xml = value; }
		}
		#endregion
		public SpecialVariables()
		{
			this.InitializeComponent();
			// These names are the only Type values the grid offers, and they must match what
			// Enum.Parse accepts in btnGenerate_Click.
			this.dcolType.Items.AddRange(Enum.GetNames(typeof(DataType)));

			// The request is asynchronous, and the constructor does not wait for any reply before
			// returning.
			HmiClient.Instance.AsyncRequest(HmiRequestType.RegenerateSpecialVariables);

			this.dataGridViewSpecialVariables.DefaultCellStyle.ForeColor = Color.Black;
		}

		private void dataGridViewSpecialVariables_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			switch (e.ColumnIndex)
			{
				// Column 4 is colDelete. This depends on the column order set in
				// InitializeComponent.
				case 4:
					try
					{
						// DataGridView refuses to remove the uncommitted new-row placeholder and
						// throws, which lands in txtErrors instead of reaching the user as a
						// crash.
						this.dataGridViewSpecialVariables.Rows.RemoveAt(e.RowIndex);
					}
					catch (Exception ex)
					{
						this.txtErrors.Text = ex.Message;
					}
					break;
			}
		}


		private void btnGenerate_Click(object sender, System.EventArgs e)
		{
			StringBuilder sb = new StringBuilder();
			StringWriter sw = new StringWriter(sb);

			// No WriteStartDocument call, so the output has no XML declaration and starts directly
			// at the root element.
			XmlTextWriter xtw = new XmlTextWriter(sw);
			xtw.Formatting = Formatting.Indented;
			xtw.WriteStartElement("SpecialVariables");

			String name = string.Empty;
			String errors = string.Empty;

			try
			{
				foreach(DataGridViewRow dr in this.dataGridViewSpecialVariables.Rows)
				{
					if(!dr.IsNewRow)
					{
						try
						{
							StringConverter converter = new StringConverter();
							// A null cell converts to an empty string, so a row with no name is
							// skipped without any error.
							name = converter.ConvertToString(dr.Cells["dcolName"].Value);
							if(name != String.Empty)
							{
								String type = converter.ConvertToString(dr.Cells["dcolType"].Value);
								// Throws for an empty or unknown type before any element is
								// written for this row. The row is skipped and the message goes to
								// txtErrors.
								DataType dt = (DataType)Enum.Parse(typeof(DataType), type);

								String values = converter.ConvertToString(dr.Cells["dcolValues"].Value);
								String description = converter.ConvertToString(dr.Cells["dcolDescription"].Value);

								// "1, 2,,3" splits into 1, 2, 3 (empties dropped, each trimmed),
								// giving three Value elements. A single entry falls to the else
								// branch and is written as raw element text without trimming.
								char[] splitter = {','};
								String[] splits = values.Split(splitter, StringSplitOptions.RemoveEmptyEntries);

								if(splits.Length > 1)
								{
									xtw.WriteStartElement(name);
									
									// Writes the cell text as typed, which Enum.Parse has already
									// accepted, so Regenerate can put it back into the combo
									// column.
									xtw.WriteAttributeString("Type", type);
									if(description != String.Empty)
									{
										xtw.WriteAttributeString("Description", description);
									}

									foreach(String value in splits)
									{
										xtw.WriteElementString("Value", value.Trim());
									} 
									xtw.WriteEndElement();
								}
								else
								{
									xtw.WriteStartElement(name);
									
									xtw.WriteAttributeString("Type", type);
									if(description != String.Empty)
									{
										xtw.WriteAttributeString("Description", description);
									}

									// With one entry, the text is written with its raw comma. For
									// example, "5," splits into one entry and is written as "5,",
									// not "5". An empty Values cell gives an empty element.
									xtw.WriteValue(values);
									
									xtw.WriteEndElement();
								}
							}
						}
						catch(Exception exc)
						{
							// Row errors do not stop the loop. Only the last row error message
							// reaches txtErrors.
							errors = exc.Message;
						}
					}
				}
			}
			catch(Exception exx)
			{
				// Unlike row errors, this keeps the full exception text, stack included.
				errors = exx.ToString();
			}
			finally
			{
				// Closes the SpecialVariables root even when an exception escaped the loop, so the
				// text box always gets a closed root.
				xtw.WriteEndElement();
				
				// Whatever was written before a failure is still shown, so a failed row simply
				// leaves no element behind.
				this.txtXml.Text = sb.ToString();
				this.txtErrors.Text = errors;
			}		
		}

		/// <summary>
		/// Both buttons let the operator round-trip between the grid and the XML text box by hand.
		/// Nothing keeps the two in sync automatically.
		/// </summary>
		private void btnRegenerate_Click(object sender, System.EventArgs e)
		{
			RegenerateDataGrid();
		}

		/// <summary>
		/// Rebuilds the grid from txtXml.Text, not from _xml. _xml only gates whether anything
		/// happens at all. On a parse error the grid is left as it was, because Clear runs only
		/// after Load succeeds.
		/// </summary>
		private void RegenerateDataGrid()
		{
			if(!String.IsNullOrEmpty(this._xml))
			{
				String errors = String.Empty;
				try
				{
					StringReader sr = new StringReader(this.txtXml.Text);
					XmlDocument xd = new XmlDocument();
					// With no resolver, DTDs and external entities in the text are not fetched.
					xd.XmlResolver = null;
					xd.Load(sr);
					XmlElement xe = xd.DocumentElement;
					// "*" matches every descendant, including the Value children. The ParentNode
					// check below keeps only direct children of the root as rows.
					XmlNodeList xnl = xe.GetElementsByTagName("*");

					this.dataGridViewSpecialVariables.Rows.Clear();

					foreach(XmlElement var in xnl)
					{
						if(var.ParentNode == xe)
						{
							String[] rowData = new String[4];
							rowData[0] = var.Name;
							// GetAttribute gives an empty string when the attribute is absent, so
							// rows can come back with a blank Type or Description.
							rowData[1] = var.GetAttribute("Type");
							rowData[2] = String.Empty;
							rowData[3] = var.GetAttribute("Description");

							// Searches all descendants of the variable, not only its direct
							// children.
							XmlNodeList children = var.GetElementsByTagName("Value");
							if(children.Count > 0)
							{
								foreach (XmlElement value in children)
								{
									rowData[2] += value.InnerText + ",";
								}
								// Joins Value children back into one cell, e.g.
								// <Value>1</Value><Value>2</Value> gives "1,2". This is the
								// inverse of the split in btnGenerate_Click.
								rowData[2] = rowData[2].TrimEnd(new Char[]{',',' '});
							}
							else
							{
								// With no Value children, the concatenated text of the element
								// becomes the cell. For example, <Speed Type="..">5</Speed> gives
								// "5".
								rowData[2] = var.InnerText;
							}
							
							// Adding a row raises RowsAdded, which sets its delete link and
							// rechecks the placeholder row.
							this.dataGridViewSpecialVariables.Rows.Add(rowData);
						}
					}
					sr.Dispose();
				}
				catch(Exception ex)
				{
					errors = ex.Message;
				}
				finally
				{
					// On success errors is still empty, so this also clears any message left from
					// an earlier attempt.
					this.txtErrors.Text = errors;
				}
			}
		}


		/// <summary>
		/// Sends the text box contents as they are. The grid is not regenerated into XML first.
		/// </summary>
		private void SaveButtonPressed(object sender, System.EventArgs e)
		{
			//send the data to the proxy
			HmiClient.Instance.AsyncRequest(HmiRequestType.RegenerateSpecialVariablesUpdate,txtXml.Text);
		}

		#region IView Members

		/// <summary>
		/// Because of new, code holding this screen as a BaseScreen reaches the base Active, not
		/// this property or _active.
		/// </summary>
		[Browsable(false)]
		public new bool Active
		{
			get
			{
				return this._active;
			}
			set
			{
				this._active = value;
				// Visibility follows the flag, so deactivating also hides the screen.
				this.Visible = value;
				// Activation resets the stamp IdleTime measures from.
				if(this._active)
				{
					this._activeStamp = DateTime.Now;
				}
			}
		}

		[Browsable(false)]
		public TimeSpan IdleTime
		{
			get
			{
				// Keeps growing while the screen stays active. For example, if the screen was
				// activated five minutes ago, this gives 00:05:00.
				return DateTime.Now.Subtract(this._activeStamp);
			}
		}
		#endregion

		private void dataGridViewSpecialVariables_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			// The link is set first, and ValidateLastRow then removes it again when the added row
			// is the empty placeholder.
			this.dataGridViewSpecialVariables.Rows[e.RowIndex].Cells["colDelete"].Value = Resources.Delete;
			// ValidateLastRow ignores its arguments, so passing nulls here is enough.
			this.ValidateLastRow(null,null);
		}

		/// <summary>
		/// Copies XML into the text box first because RegenerateDataGrid reads the text box.
		/// </summary>
		public void BindData()
		{
			if(!String.IsNullOrEmpty(this._xml))
			{
				this.txtXml.Text = this.XML;
				this.RegenerateDataGrid();
			}
		}

		#region IView Members

		public void Unload()
		{
		}

		#endregion

		/// <summary>
		/// Rows.Count-1 is the new-row placeholder and Count-2 the last real row. The delete link
		/// is shown only on rows with a name, and cleared on an empty placeholder.
		/// </summary>
		private void ValidateLastRow(object sender, DataGridViewCellEventArgs e)
		{
			// Needs at least one real row plus the placeholder.
			if(this.dataGridViewSpecialVariables.Rows.Count > 1)
			{
				// Only a null name counts as empty here, so a name cell holding an empty string
				// keeps its delete link.
				if(this.dataGridViewSpecialVariables.Rows[this.dataGridViewSpecialVariables.Rows.Count-2].Cells["dcolName"].Value != null)
				{
					this.dataGridViewSpecialVariables.Rows[this.dataGridViewSpecialVariables.Rows.Count-2].Cells["colDelete"].Value = Resources.Delete;
				}
				if(this.dataGridViewSpecialVariables.Rows[this.dataGridViewSpecialVariables.Rows.Count-1].Cells["dcolName"].Value == null)
				{
					this.dataGridViewSpecialVariables.Rows[this.dataGridViewSpecialVariables.Rows.Count-1].Cells["colDelete"].Value = null;
				}
			}
		}

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, while base.Dispose
			// runs on both paths.
			if(disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpecialVariables));
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			this.dataGridViewSpecialVariables = new System.Windows.Forms.DataGridView();
			this.dcolName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dcolType = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dcolValues = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dcolDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDelete = new System.Windows.Forms.DataGridViewLinkColumn();
			this.txtXml = new System.Windows.Forms.TextBox();
			this.btnGenerate = new SelviVex.Widgets.CustomButton();
			this.btnRegenerate = new SelviVex.Widgets.CustomButton();
			this.txtErrors = new System.Windows.Forms.TextBox();
			this.customGroupBox1 = new SelviVex.Widgets.CustomGroupBox();
			this.pnlDgvVariables = new SelviVex.Widgets.CustomPanel();
			this.customGroupBox2 = new SelviVex.Widgets.CustomGroupBox();
			this.customGroupBox3 = new SelviVex.Widgets.CustomGroupBox();
			this.gpbToolbar = new SelviVex.Widgets.CustomGroupBox();
			this.dateTimeDisplay1 = new SelviVex.Widgets.Data.DateTimeDisplay();
			this.btnRestore = new SelviVex.Widgets.CustomButton();
			this.btnImport = new SelviVex.Widgets.CustomButton();
			this.btnExport = new SelviVex.Widgets.CustomButton();
			this.dplyStatus = new SelviVex.Widgets.Data.ObjectStringAdapterDisplay();
			this.label1 = new System.Windows.Forms.Label();
			this.lblSts = new System.Windows.Forms.Label();
			this.btnSave = new SelviVex.Widgets.CustomButton();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewSpecialVariables)).BeginInit();
			this.customGroupBox1.SuspendLayout();
			this.pnlDgvVariables.SuspendLayout();
			this.customGroupBox2.SuspendLayout();
			this.customGroupBox3.SuspendLayout();
			this.gpbToolbar.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridViewSpecialVariables
			// 
			this.dataGridViewSpecialVariables.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridViewSpecialVariables.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewSpecialVariables.BackgroundColor = System.Drawing.Color.White;
			this.dataGridViewSpecialVariables.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewSpecialVariables.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridViewSpecialVariables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewSpecialVariables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
																												 this.dcolName,
																												 this.dcolType,
																												 this.dcolValues,
																												 this.dcolDescription,
																												 this.colDelete});
			this.dataGridViewSpecialVariables.Cursor = System.Windows.Forms.Cursors.IBeam;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewSpecialVariables.DefaultCellStyle = dataGridViewCellStyle3;
			resources.ApplyResources(this.dataGridViewSpecialVariables, "dataGridViewSpecialVariables");
			this.dataGridViewSpecialVariables.GridColor = System.Drawing.Color.Silver;
			this.dataGridViewSpecialVariables.MultiSelect = false;
			this.dataGridViewSpecialVariables.Name = "dataGridViewSpecialVariables";
			this.dataGridViewSpecialVariables.RowHeadersVisible = false;
			this.dataGridViewSpecialVariables.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.dataGridViewSpecialVariables.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.dataGridViewSpecialVariables.RowTemplate.Height = 30;
			this.dataGridViewSpecialVariables.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewSpecialVariables.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSpecialVariables_CellContentClick);
			this.dataGridViewSpecialVariables.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValidateLastRow);
			this.dataGridViewSpecialVariables.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValidateLastRow);
			this.dataGridViewSpecialVariables.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridViewSpecialVariables_RowsAdded);
			// 
			// dcolName
			// 
			resources.ApplyResources(this.dcolName, "dcolName");
			this.dcolName.MaxInputLength = 100;
			this.dcolName.Name = "dcolName";
			// 
			// dcolType
			// 
			resources.ApplyResources(this.dcolType, "dcolType");
			this.dcolType.Name = "dcolType";
			this.dcolType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dcolType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// dcolValues
			// 
			dataGridViewCellStyle4.NullValue = null;
			this.dcolValues.DefaultCellStyle = dataGridViewCellStyle4;
			resources.ApplyResources(this.dcolValues, "dcolValues");
			this.dcolValues.MaxInputLength = 1000;
			this.dcolValues.Name = "dcolValues";
			this.dcolValues.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dcolDescription
			// 
			this.dcolDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.dcolDescription, "dcolDescription");
			this.dcolDescription.Name = "dcolDescription";
			// 
			// colDelete
			// 
			resources.ApplyResources(this.colDelete, "colDelete");
			this.colDelete.LinkColor = System.Drawing.Color.Firebrick;
			this.colDelete.Name = "colDelete";
			this.colDelete.Text = "Delete";
			this.colDelete.VisitedLinkColor = System.Drawing.Color.Firebrick;
			// 
			// txtXml
			// 
			this.txtXml.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.txtXml, "txtXml");
			this.txtXml.Name = "txtXml";
			// 
			// btnGenerate
			// 
			resources.ApplyResources(this.btnGenerate, "btnGenerate");
			this.btnGenerate.Name = "btnGenerate";
			this.btnGenerate.VisualStyle = SelviVex.Widgets.ButtonStyle.SelviFen;
			this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
			// 
			// btnRegenerate
			// 
			resources.ApplyResources(this.btnRegenerate, "btnRegenerate");
			this.btnRegenerate.Name = "btnRegenerate";
			this.btnRegenerate.VisualStyle = SelviVex.Widgets.ButtonStyle.SelviFen;
			this.btnRegenerate.Click += new System.EventHandler(this.btnRegenerate_Click);
			// 
			// txtErrors
			// 
			this.txtErrors.BackColor = System.Drawing.SystemColors.HighlightText;
			resources.ApplyResources(this.txtErrors, "txtErrors");
			this.txtErrors.Name = "txtErrors";
			this.txtErrors.ReadOnly = true;
			// 
			// customGroupBox1
			// 
			this.customGroupBox1.Controls.Add(this.pnlDgvVariables);
			resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
			this.customGroupBox1.Name = "customGroupBox1";
			// 
			// pnlDgvVariables
			// 
			resources.ApplyResources(this.pnlDgvVariables, "pnlDgvVariables");
			this.pnlDgvVariables.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlDgvVariables.Controls.Add(this.dataGridViewSpecialVariables);
			this.pnlDgvVariables.Name = "pnlDgvVariables";
			// 
			// customGroupBox2
			// 
			this.customGroupBox2.Controls.Add(this.txtXml);
			resources.ApplyResources(this.customGroupBox2, "customGroupBox2");
			this.customGroupBox2.Name = "customGroupBox2";
			// 
			// customGroupBox3
			// 
			this.customGroupBox3.Controls.Add(this.txtErrors);
			resources.ApplyResources(this.customGroupBox3, "customGroupBox3");
			this.customGroupBox3.Name = "customGroupBox3";
			this.customGroupBox3.TitleHeight = 18;
			this.customGroupBox3.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gpbToolbar
			// 
			this.gpbToolbar.Controls.Add(this.dateTimeDisplay1);
			this.gpbToolbar.Controls.Add(this.btnRestore);
			this.gpbToolbar.Controls.Add(this.btnImport);
			this.gpbToolbar.Controls.Add(this.btnExport);
			this.gpbToolbar.Controls.Add(this.dplyStatus);
			this.gpbToolbar.Controls.Add(this.label1);
			this.gpbToolbar.Controls.Add(this.lblSts);
			this.gpbToolbar.Controls.Add(this.btnSave);
			resources.ApplyResources(this.gpbToolbar, "gpbToolbar");
			this.gpbToolbar.Name = "gpbToolbar";
			this.gpbToolbar.TitleHeight = 18;
			this.gpbToolbar.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dateTimeDisplay1
			// 
			resources.ApplyResources(this.dateTimeDisplay1, "dateTimeDisplay1");
			this.dateTimeDisplay1.Name = "dateTimeDisplay1";
			this.dateTimeDisplay1.Value = new System.DateTime(0);
			// 
			// btnRestore
			// 
			resources.ApplyResources(this.btnRestore, "btnRestore");
			this.btnRestore.Name = "btnRestore";
			this.btnRestore.VisualStyle = SelviVex.Widgets.ButtonStyle.SelviFen;
			// 
			// btnImport
			// 
			this.btnImport.ButtonType = SelviVex.Widgets.ButtonType.Upload;
			resources.ApplyResources(this.btnImport, "btnImport");
			this.btnImport.Name = "btnImport";
			this.btnImport.VisualStyle = SelviVex.Widgets.ButtonStyle.SelviFen;
			// 
			// btnExport
			// 
			this.btnExport.ButtonType = SelviVex.Widgets.ButtonType.Download;
			resources.ApplyResources(this.btnExport, "btnExport");
			this.btnExport.Name = "btnExport";
			this.btnExport.VisualStyle = SelviVex.Widgets.ButtonStyle.SelviFen;
			// 
			// dplyStatus
			// 
			resources.ApplyResources(this.dplyStatus, "dplyStatus");
			this.dplyStatus.Name = "dplyStatus";
			this.dplyStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.SlateGray;
			this.label1.Name = "label1";
			// 
			// lblSts
			// 
			resources.ApplyResources(this.lblSts, "lblSts");
			this.lblSts.BackColor = System.Drawing.Color.Transparent;
			this.lblSts.ForeColor = System.Drawing.Color.SlateGray;
			this.lblSts.Name = "lblSts";
			// 
			// btnSave
			// 
			this.btnSave.ButtonType = SelviVex.Widgets.ButtonType.Back;
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.Name = "btnSave";
			this.btnSave.VisualStyle = SelviVex.Widgets.ButtonStyle.SelviFen;
			this.btnSave.Click += new System.EventHandler(this.SaveButtonPressed);
			// 
			// SpecialVariables
			// 
			this.Controls.Add(this.gpbToolbar);
			this.Controls.Add(this.customGroupBox3);
			this.Controls.Add(this.customGroupBox2);
			this.Controls.Add(this.customGroupBox1);
			this.Controls.Add(this.btnGenerate);
			this.Controls.Add(this.btnRegenerate);
			this.Name = "SpecialVariables";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.btnRegenerate, 0);
			this.Controls.SetChildIndex(this.btnGenerate, 0);
			this.Controls.SetChildIndex(this.customGroupBox1, 0);
			this.Controls.SetChildIndex(this.customGroupBox2, 0);
			this.Controls.SetChildIndex(this.customGroupBox3, 0);
			this.Controls.SetChildIndex(this.gpbToolbar, 0);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewSpecialVariables)).EndInit();
			this.customGroupBox1.ResumeLayout(false);
			this.pnlDgvVariables.ResumeLayout(false);
			this.customGroupBox2.ResumeLayout(false);
			this.customGroupBox2.PerformLayout();
			this.customGroupBox3.ResumeLayout(false);
			this.customGroupBox3.PerformLayout();
			this.gpbToolbar.ResumeLayout(false);
			this.gpbToolbar.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
