/*
 * Starts a probe time sync when the window loads and appends progress text from the static
 * ProbeConnection events into a multiline text box. The constructor subscribes the three handlers,
 * and FormClosing unsubscribes them. Each handler ignores events arriving after disposal or before
 * the window handle exists, and reposts others to the UI thread with BeginInvoke. A synced event
 * stores the probe's serial, time and difference through ProbeBundleHandler and logs whether that
 * succeeded.
 */
using Equipment.Probespace;
using ValdaNor.Equipment.ProbeSpace;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace ValdaNor.Forms
{
    public class ProbeSyncForm : ThemedForm
    {
        CultureInfo CI;
        public ProbeSyncForm(CultureInfo ci)
        {
            // Set before InitializeComponent so the resource manager loads resources for this
            // culture; it stays set on the thread after the form closes.
            Thread.CurrentThread.CurrentUICulture = ci;

            InitializeComponent();

            // These events are static, so the form stays referenced by them until the handlers are
            // removed on closing.
            ProbeConnection.OnProbeConnected += ProbeConnection_OnProbeConnected;
            ProbeConnection.OnProbeStatus += ProbeConnection_OnProbeStatus;
            ProbeConnection.OnProbeSynced += ProbeConnection_OnProbeSynced;

            FormClosing += ProbeSyncForm_FormClosing;
        }

        private void ProbeConnection_OnProbeStatus(object sender, ProbeConnectionStatusEventArgs e)
        {
            // BeginInvoke needs a live handle, so events arriving before creation or after
            // disposal are dropped.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            if (InvokeRequired)
            {
                // Queues this same handler on the UI thread without blocking the event-raising
                // thread.
                BeginInvoke(new Action<object, ProbeConnectionStatusEventArgs>(ProbeConnection_OnProbeStatus), new object[] { sender, e });
                return;
            }

            textBox1.Text += e.Message;
        }

        private void ProbeConnection_OnProbeSynced(object sender, ProbeSyncedEventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, ProbeSyncedEventArgs>(ProbeConnection_OnProbeSynced), new object[] { sender, e });
                return;
            }

            textBox1.Text += e.Serial + "\r\nIs now synced\r\n";

            // int.Parse throws FormatException if the serial is not an integer.
            if(ProbeBundleHandler.UpdateSyncedTimeForProbe(int.Parse(e.Serial, NumberStyles.Integer), e.DT, e.TimeDiff))
            {
                textBox1.Text += "Sync time added to database";
            }
            else
            {
                textBox1.Text += "Failed to add sync time to DB";
            }
        }

        private void ProbeConnection_OnProbeConnected(object sender, ProbeConnectedEventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, ProbeConnectedEventArgs>(ProbeConnection_OnProbeConnected), new object[] { sender, e });
                return;
            }

            // Only a disconnect is reported; a successful connection adds no text.
            if(e.IsDisconnected)
            {
                textBox1.Text = textBox1.Text + "Probe not found";
            }
        }

        private void ProbeSync_Load(object sender, EventArgs e)
        {
            // The call's result is not awaited here; progress arrives only through the subscribed
            // events.
            ProbeConnection.ProbeSyncAsync();
        }

        private void Abort_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ProbeSyncForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Must mirror the constructor's subscriptions exactly, or the closed form keeps
            // receiving events.
            ProbeConnection.OnProbeConnected -= ProbeConnection_OnProbeConnected;
            ProbeConnection.OnProbeStatus -= ProbeConnection_OnProbeStatus;
            ProbeConnection.OnProbeSynced -= ProbeConnection_OnProbeSynced;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button Abort;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProbeSyncForm));
            tableLayoutPanel20 = new TableLayoutPanel();
            tableLayoutPanel12 = new TableLayoutPanel();
            label15 = new Label();
            Abort = new Button();
            tableLayoutPanel11 = new TableLayoutPanel();
            textBox1 = new TextBox();
            tableLayoutPanel20.SuspendLayout();
            tableLayoutPanel12.SuspendLayout();
            tableLayoutPanel11.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel20
            // 
            tableLayoutPanel20.CellBorderStyle = TableLayoutPanelCellBorderStyle.Outset;
            tableLayoutPanel20.ColumnCount = 1;
            tableLayoutPanel20.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel20.Controls.Add(tableLayoutPanel12, 0, 0);
            tableLayoutPanel20.Controls.Add(tableLayoutPanel11, 0, 1);
            tableLayoutPanel20.Dock = DockStyle.Fill;
            tableLayoutPanel20.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel20.Name = "tableLayoutPanel20";
            tableLayoutPanel20.RowCount = 2;
            tableLayoutPanel20.RowStyles.Add(new RowStyle(SizeType.Absolute, 55F));
            tableLayoutPanel20.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel20.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));         
            tableLayoutPanel20.Size = new System.Drawing.Size(797, 613);
            tableLayoutPanel20.TabIndex = 28;
            // 
            // tableLayoutPanel12
            // 
            tableLayoutPanel12.BackColor = System.Drawing.Color.WhiteSmoke;
            tableLayoutPanel12.ColumnCount = 3;
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutPanel12.Controls.Add(label15, 1, 0);
            tableLayoutPanel12.Controls.Add(Abort, 0, 0);
            tableLayoutPanel12.Dock = DockStyle.Fill;
            tableLayoutPanel12.Location = new System.Drawing.Point(5, 5);
            tableLayoutPanel12.Name = "tableLayoutPanel12";
            tableLayoutPanel12.RowCount = 1;
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel12.Size = new System.Drawing.Size(787, 49);
            tableLayoutPanel12.TabIndex = 24;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = System.Drawing.Color.WhiteSmoke;
            label15.Dock = DockStyle.Fill;
            label15.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            label15.ImeMode = ImeMode.NoControl;
            label15.Location = new System.Drawing.Point(80, 0);
            label15.Margin = new Padding(0);
            label15.Name = "label15";
            label15.Padding = new Padding(8, 7, 8, 7);
            label15.Size = new System.Drawing.Size(627, 49);
            label15.TabIndex = 22;
            label15.Text = "Probe Sync";
            label15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Abort
            // 
            Abort.BackColor = System.Drawing.Color.WhiteSmoke;
            Abort.BackgroundImageLayout = ImageLayout.Stretch;
            Abort.Cursor = Cursors.Hand;
            Abort.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            Abort.FlatStyle = FlatStyle.Flat;
            Abort.Font = new System.Drawing.Font("Arial", 21.75F);
            Abort.ForeColor = System.Drawing.Color.Black;
            Abort.ImeMode = ImeMode.NoControl;
            Abort.Location = new System.Drawing.Point(0, 0);
            Abort.Margin = new Padding(0);
            Abort.Name = "Abort";
            Abort.Size = new System.Drawing.Size(80, 49);
            Abort.TabIndex = 0;
            Abort.Text = "<";
            Abort.UseVisualStyleBackColor = false;
            Abort.Click += Abort_Click;
            // 
            // tableLayoutPanel11
            // 
            tableLayoutPanel11.ColumnCount = 2;
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.90312F));
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.09688F));
            tableLayoutPanel11.Controls.Add(textBox1, 0, 0);
            tableLayoutPanel11.Dock = DockStyle.Fill;
            tableLayoutPanel11.Location = new System.Drawing.Point(5, 62);
            tableLayoutPanel11.Name = "tableLayoutPanel11";
            tableLayoutPanel11.RowCount = 4;
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel11.Size = new System.Drawing.Size(787, 546);
            tableLayoutPanel11.TabIndex = 31;
            // 
            // textBox1
            // 
            tableLayoutPanel11.SetColumnSpan(textBox1, 2);
            textBox1.Dock = DockStyle.Fill;
            textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textBox1.Location = new System.Drawing.Point(3, 3);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            tableLayoutPanel11.SetRowSpan(textBox1, 4);
            textBox1.Size = new System.Drawing.Size(781, 540);
            textBox1.TabIndex = 1;
            // 
            // ProbeSyncForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(797, 613);
            ControlBox = false;
            Controls.Add(tableLayoutPanel20);            
            FormBorderStyle = FormBorderStyle.None;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "ProbeSyncForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sync";
            Load += ProbeSync_Load;
            tableLayoutPanel20.ResumeLayout(false);
            tableLayoutPanel12.ResumeLayout(false);
            tableLayoutPanel12.PerformLayout();
            tableLayoutPanel11.ResumeLayout(false);
            tableLayoutPanel11.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
