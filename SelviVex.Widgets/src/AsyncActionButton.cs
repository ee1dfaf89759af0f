/*
 * Combines a CustomButton, a marquee ProgressBar and a CustomLabel in one control to run work on a
 * BackgroundWorker. All three are placed at the origin, and the one in front is the one that
 * shows. A click on the button raises Click and, if the worker is idle, starts it with
 * ActionArgument. DoWork brings the bar to the front and raises DoAction on the worker thread. On
 * completion the bar goes to the back and ActionCompleted is raised. During a cancellable run,
 * hovering the bar shows the label, and clicking the bar or label asks the worker to cancel.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace SelviVex.Widgets
{
	/// <summary>
	/// Double-clicking the control in the designer creates a DoAction handler.
	/// </summary>
	[DefaultEvent("DoAction")]
	public class AsyncActionButton : UserControl
	{
		protected BackgroundWorker _worker;
		protected object _actionArgument;
		protected string _text = string.Empty;
		private System.ComponentModel.IContainer components;
		public AsyncActionButton()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			//
			// Initialize Backgroundworker 
			_worker = new BackgroundWorker();
			// The worker's handlers are attached once here. DoAction receives the worker as sender
			// and ActionArgument as e.Argument.
			_worker.DoWork += new DoWorkEventHandler(_worker_DoWork);
			_worker.RunWorkerCompleted+=new RunWorkerCompletedEventHandler(_worker_RunWorkerCompleted);
		}

		[Browsable(false)]
		public object ActionArgument 
		{
			get {return _actionArgument;}
			set{_actionArgument = value;}
		}

		[Browsable(false)]
		public bool IsBusy 
		{
			get{return _worker.IsBusy;}
		}

		#region Events
		public event System.ComponentModel.DoWorkEventHandler DoAction;
		public event System.ComponentModel.RunWorkerCompletedEventHandler ActionCompleted;
		#endregion

		#region Properties
		/// <summary>
		/// The appearance and behaviour properties read and write the inner button, so they need
		/// the button that InitializeComponent creates.
		/// </summary>
		[Category("Behavior"),DefaultValue(typeof(ButtonType),"Normal")]
		public ButtonType ButtonType
		{
			get{return button.ButtonType;}
			set{button.ButtonType = value;}
		}
		[Category("Appearance"), DefaultValue(typeof(ButtonStyle),"None")]
		public ButtonStyle VisualStyle
		{
			get{return button.VisualStyle;}
			set{button.VisualStyle = value;}
		}
		[EditorBrowsable(EditorBrowsableState.Always),
		Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible ),Bindable(true)]
		public override string Text
		{
			// The inner button gets this text when it is set, and again in OnPaint.
			get{return _text;}
			set
			{
				_text = value;
				button.Text = value;
			}
		}
		[Category("Appearance"), DefaultValue(typeof(Font),"Arial 8.25")]
		public override Font Font
		{
			get{return button.Font;}
			set{button.Font=value;}
		}
		[Category("Appearance"),DefaultValue(typeof(Color),"Black")]
		public override Color ForeColor
		{
			get{return button.ForeColor;}
			set{button.ForeColor=value;}
		}
		[Category("Appearance"),DefaultValue(typeof(Color),"Gray")]
		public override Color BackColor
		{
			get{return button.BackColor;}
			set{button.BackColor=value;}
		}
		[Category("Behavior")]
		[DefaultValue(typeof(bool),"false")]
		[Browsable(true)]
		public bool SupportCancellation
		{
			get {return _worker.WorkerSupportsCancellation;}
			set {_worker.WorkerSupportsCancellation = value;}
		}
		#endregion

		/// <summary>
		/// This only asks the worker to cancel. The DoAction handler must check CancellationPending
		/// itself and set e.Cancel. The check avoids the exception CancelAsync throws when
		/// cancellation is not supported.
		/// </summary>
		public void CancelAction()
		{
			if (_worker.WorkerSupportsCancellation)
			{	
				_worker.CancelAsync();
			}

		}

		#region Event Overrides
		protected override void OnPaint(PaintEventArgs e)
		{
			button.Text = _text;
			base.OnPaint (e);
		}
		#endregion

		#region Backgroundworker
		void _worker_DoWork(object sender, DoWorkEventArgs e)
		{
			// DoWork runs off the UI thread, so BringToFront is marshalled with Invoke. Invoke
			// blocks until it is done, so the bar is in front before DoAction starts.
			if(progressBar.InvokeRequired)
				progressBar.Invoke((MethodInvoker) delegate()
					{	
						progressBar.BringToFront();
					});
			else
				progressBar.BringToFront();
			if(DoAction != null)
				DoAction(sender, e);
		}

		private void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			progressBar.SendToBack();
			if(ActionCompleted != null)
				ActionCompleted(sender, e);
		}

		private void button_Click(object sender, System.EventArgs e)
		{
			// Click is raised before the busy check, so it fires even when a second press starts
			// no new run.
			OnClick(EventArgs.Empty);
			if (_worker.IsBusy)
				return;
			_worker.RunWorkerAsync(this.ActionArgument);
		}

		#endregion
		#region ProgressBar
		private void progressBar_MouseEnter(object sender, System.EventArgs e)
		{
			// The "Click to cancel" label is brought forward only when a run is active and can be
			// cancelled.
			if(IsBusy && SupportCancellation)
				label.BringToFront();
		}

		private void progressBar_MouseLeave(object sender, System.EventArgs e)
		{
			label.SendToBack();
		}

		private void progressBar_Click(object sender, System.EventArgs e)
		{
			// The same checks as CancelAction. The label's Click is wired to this handler too, so
			// clicking the label also cancels.
			if(IsBusy && SupportCancellation)
				_worker.CancelAsync();
		}

		#endregion

		protected override void OnClick(EventArgs e){base.OnClick (e);}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.button = new SelviVex.Widgets.CustomButton();
			this.label = new SelviVex.Widgets.CustomLabel();
			this.SuspendLayout();
			// 
			// progressBar
			// 
			this.progressBar.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.progressBar.Location = new System.Drawing.Point(0, 0);
			this.progressBar.Margin = new System.Windows.Forms.Padding(0);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(120, 34);
			this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressBar.TabIndex = 1;
			this.progressBar.Click += new System.EventHandler(this.progressBar_Click);
			this.progressBar.MouseEnter += new System.EventHandler(this.progressBar_MouseEnter);
			this.progressBar.MouseLeave += new System.EventHandler(this.progressBar_MouseLeave);
			// 
			// button
			// 
			this.button.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			// The inner button holds the colours the control's ForeColor/BackColor hand on: unset, they
			// would be asked of the parent, which asks the button again.
			this.button.BackColor = System.Drawing.Color.Gray;
			this.button.ForeColor = System.Drawing.Color.Black;
			this.button.Font = new System.Drawing.Font("Tahoma", 10F);
			this.button.Location = new System.Drawing.Point(0, 0);
			this.button.Margin = new System.Windows.Forms.Padding(0);
			this.button.Name = "button";
			this.button.Size = new System.Drawing.Size(120, 34);
			this.button.StyleSize = 1.3F;
			this.button.TabIndex = 2;
			this.button.Text = "customButton1";
			this.button.Click += new System.EventHandler(this.button_Click);
			// 
			// label
			// 
			this.label.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label.AutoSize = true;
			this.label.BackColor = System.Drawing.Color.NavajoWhite;
			this.label.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label.ForeColor = System.Drawing.Color.Firebrick;
			this.label.Location = new System.Drawing.Point(11, 9);
			this.label.Name = "label";
			this.label.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.label.Size = new System.Drawing.Size(99, 16);
			this.label.TabIndex = 3;
			this.label.Text = "Click to cancel";
			this.label.Click += new System.EventHandler(this.progressBar_Click);
			// 
			// AsyncActionButton
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.button);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.label);
			this.Margin = new System.Windows.Forms.Padding(1);
			this.Name = "AsyncActionButton";
			this.Size = new System.Drawing.Size(120, 34);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The controls were added in the order button, bar, label, so at rest the button is in
		/// front and hides the other two.
		/// </summary>
		private System.Windows.Forms.ProgressBar progressBar;
		private CustomButton button;
		private CustomLabel label;
	}
}
