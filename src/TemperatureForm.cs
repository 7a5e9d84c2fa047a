/*
 * Shows the temperature of every board of the display in a grid and polls the boards one at a time
 * through a command sender. A round asks board 1, and each reply, or a timeout tick, moves on to
 * the next board. After the last board the round ends, and a timer that ticks every ten seconds
 * starts a new round once the previous one has finished. The board counter, the awaited-board
 * marker and the closed flag are shared under one lock. The grid columns and board selectors
 * depend on whether the sender addresses boards by a single ID or by row and column, and buttons
 * send fan and set-temperature commands to the selected board.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MultiPanleManager.My_Component;
using System.Threading;

namespace MultiPanleManager
{
    public class TemperatureForm : CommonForm,IDataHandler
    {
        /// <summary>
        /// These are milliseconds: TIMEOUT is the tick that skips a silent board, SEND_CMD is the
        /// tick that starts a new round, and CMDDELAY is the pause after writing a reply before the
        /// next request.
        /// </summary>
        private const int TIMEOUT = 1000;
        private const int SEND_CMD = 10000;
        private const int CMDDELAY = 350;
        private DataGridView dgTemperature;
        private Label label2;
        private NumericUpDown numBoardId;
        private GroupBox groupBox1;
        private RadioButton rbFanOpen;
        private RadioButton rbFanAuto;
        private PanelCommonButton btnApplyFan;
        private Label label3;
        private TextBox tbTemp;
        private PanelCommonButton btnApplyTemp;
        private DataGridViewTextBoxColumn BoardId;
        private DataGridViewTextBoxColumn Cols;
        private DataGridViewTextBoxColumn Rows;
        private DataGridViewTextBoxColumn Temperature;
        private Label vLabel;
        private NumericUpDown numVBoard;
        private NumericUpDown numHBoard;
        private Label hLabel;
        /// <summary>
        /// Holds the board still awaiting a reply. The value -2 matches no board, so once a reply
        /// resets it to -2 the timeout handler finds nothing to skip.
        /// </summary>
        private int m_timeoutBoardId = -2;
        /// <summary>
        /// Guards m_nextBoard, m_timeoutBoardId and m_isClosed across the timer, reply and closing
        /// handlers.
        /// </summary>
        private readonly object m_pollLock = new object();
        private bool m_isClosed = false;
        private IPanelInfo m_panelInfo;
        private ICmdSender m_cmdSender;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemperatureForm));
            this.dgTemperature = new System.Windows.Forms.DataGridView();
            this.BoardId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cols = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rows = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Temperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.numBoardId = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnApplyFan = new MultiPanleManager.My_Component.PanelCommonButton();
            this.rbFanOpen = new System.Windows.Forms.RadioButton();
            this.rbFanAuto = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.tbTemp = new System.Windows.Forms.TextBox();
            this.btnApplyTemp = new MultiPanleManager.My_Component.PanelCommonButton();
            this.vLabel = new System.Windows.Forms.Label();
            this.numVBoard = new System.Windows.Forms.NumericUpDown();
            this.numHBoard = new System.Windows.Forms.NumericUpDown();
            this.hLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBoardId)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHBoard)).BeginInit();
            this.SuspendLayout();
            // 
            // dgTemperature
            // 
            this.dgTemperature.AllowUserToAddRows = false;
            this.dgTemperature.AllowUserToDeleteRows = false;
            this.dgTemperature.AllowUserToResizeColumns = false;
            this.dgTemperature.AllowUserToResizeRows = false;
            this.dgTemperature.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgTemperature.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTemperature.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BoardId,
            this.Cols,
            this.Rows,
            this.Temperature});
            this.dgTemperature.Location = new System.Drawing.Point(15, 50);
            this.dgTemperature.Margin = new System.Windows.Forms.Padding(4);
            this.dgTemperature.MultiSelect = false;
            this.dgTemperature.Name = "dgTemperature";
            this.dgTemperature.ReadOnly = true;
            this.dgTemperature.RowTemplate.Height = 23;
            this.dgTemperature.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTemperature.Size = new System.Drawing.Size(345, 365);
            this.dgTemperature.TabIndex = 0;
            this.dgTemperature.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dgTemperature.SelectionChanged += new System.EventHandler(this.dgTemperature_SelectionChanged);
            // 
            // BoardId
            // 
            this.BoardId.HeaderText = "板号";
            this.BoardId.Name = "BoardId";
            this.BoardId.ReadOnly = true;
            // 
            // Cols
            // 
            this.Cols.HeaderText = "垂直";
            this.Cols.Name = "Cols";
            this.Cols.ReadOnly = true;
            // 
            // Rows
            // 
            this.Rows.HeaderText = "水平";
            this.Rows.Name = "Rows";
            this.Rows.ReadOnly = true;
            // 
            // Temperature
            // 
            this.Temperature.HeaderText = "当前温度";
            this.Temperature.Name = "Temperature";
            this.Temperature.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(380, 59);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "当前选定的板号：";
            // 
            // numBoardId
            // 
            this.numBoardId.Location = new System.Drawing.Point(523, 56);
            this.numBoardId.Margin = new System.Windows.Forms.Padding(4);
            this.numBoardId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBoardId.Name = "numBoardId";
            this.numBoardId.Size = new System.Drawing.Size(63, 25);
            this.numBoardId.TabIndex = 5;
            this.numBoardId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numBoardId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnApplyFan);
            this.groupBox1.Controls.Add(this.rbFanOpen);
            this.groupBox1.Controls.Add(this.rbFanAuto);
            this.groupBox1.Location = new System.Drawing.Point(383, 104);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(288, 55);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "风扇";
            // 
            // btnApplyFan
            // 
            this.btnApplyFan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnApplyFan.ButtonText = "应用";
            this.btnApplyFan.Location = new System.Drawing.Point(220, 21);
            this.btnApplyFan.Margin = new System.Windows.Forms.Padding(4);
            this.btnApplyFan.Name = "btnApplyFan";
            this.btnApplyFan.Size = new System.Drawing.Size(60, 29);
            this.btnApplyFan.TabIndex = 3;
            this.btnApplyFan.Click += new System.EventHandler(this.btnApplyFan_Click);
            // 
            // rbFanOpen
            // 
            this.rbFanOpen.AutoSize = true;
            this.rbFanOpen.Location = new System.Drawing.Point(105, 25);
            this.rbFanOpen.Margin = new System.Windows.Forms.Padding(4);
            this.rbFanOpen.Name = "rbFanOpen";
            this.rbFanOpen.Size = new System.Drawing.Size(58, 19);
            this.rbFanOpen.TabIndex = 1;
            this.rbFanOpen.Text = "常开";
            this.rbFanOpen.UseVisualStyleBackColor = true;
            // 
            // rbFanAuto
            // 
            this.rbFanAuto.AutoSize = true;
            this.rbFanAuto.Checked = true;
            this.rbFanAuto.Location = new System.Drawing.Point(5, 25);
            this.rbFanAuto.Margin = new System.Windows.Forms.Padding(4);
            this.rbFanAuto.Name = "rbFanAuto";
            this.rbFanAuto.Size = new System.Drawing.Size(58, 19);
            this.rbFanAuto.TabIndex = 0;
            this.rbFanAuto.TabStop = true;
            this.rbFanAuto.Text = "自动";
            this.rbFanAuto.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(380, 202);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(142, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "设定当前板号温度：";
            // 
            // tbTemp
            // 
            this.tbTemp.Location = new System.Drawing.Point(531, 196);
            this.tbTemp.Margin = new System.Windows.Forms.Padding(4);
            this.tbTemp.Name = "tbTemp";
            this.tbTemp.Size = new System.Drawing.Size(69, 25);
            this.tbTemp.TabIndex = 8;
            // 
            // btnApplyTemp
            // 
            this.btnApplyTemp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnApplyTemp.ButtonText = "应用";
            this.btnApplyTemp.Location = new System.Drawing.Point(612, 194);
            this.btnApplyTemp.Margin = new System.Windows.Forms.Padding(4);
            this.btnApplyTemp.Name = "btnApplyTemp";
            this.btnApplyTemp.Size = new System.Drawing.Size(61, 29);
            this.btnApplyTemp.TabIndex = 9;
            this.btnApplyTemp.Click += new System.EventHandler(this.btnApplyTemp_Click);
            // 
            // vLabel
            // 
            this.vLabel.AutoSize = true;
            this.vLabel.Location = new System.Drawing.Point(380, 59);
            this.vLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vLabel.Name = "vLabel";
            this.vLabel.Size = new System.Drawing.Size(82, 15);
            this.vLabel.TabIndex = 10;
            this.vLabel.Text = "垂直编号：";
            this.vLabel.Visible = false;
            // 
            // numVBoard
            // 
            this.numVBoard.Location = new System.Drawing.Point(475, 56);
            this.numVBoard.Margin = new System.Windows.Forms.Padding(4);
            this.numVBoard.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numVBoard.Name = "numVBoard";
            this.numVBoard.Size = new System.Drawing.Size(63, 25);
            this.numVBoard.TabIndex = 11;
            this.numVBoard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numVBoard.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numVBoard.Visible = false;
            // 
            // numHBoard
            // 
            this.numHBoard.Location = new System.Drawing.Point(649, 56);
            this.numHBoard.Margin = new System.Windows.Forms.Padding(4);
            this.numHBoard.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numHBoard.Name = "numHBoard";
            this.numHBoard.Size = new System.Drawing.Size(63, 25);
            this.numHBoard.TabIndex = 13;
            this.numHBoard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numHBoard.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numHBoard.Visible = false;
            // 
            // hLabel
            // 
            this.hLabel.AutoSize = true;
            this.hLabel.Location = new System.Drawing.Point(555, 59);
            this.hLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.hLabel.Name = "hLabel";
            this.hLabel.Size = new System.Drawing.Size(82, 15);
            this.hLabel.TabIndex = 12;
            this.hLabel.Text = "水平编号：";
            this.hLabel.Visible = false;
            // 
            // TemperatureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 439);
            this.Controls.Add(this.numHBoard);
            this.Controls.Add(this.hLabel);
            this.Controls.Add(this.numVBoard);
            this.Controls.Add(this.vLabel);
            this.Controls.Add(this.tbTemp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.numBoardId);
            this.Controls.Add(this.btnApplyTemp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgTemperature);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.Name = "TemperatureForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "温度反馈";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TemperatureForm_FormClosing);
            this.Load += new System.EventHandler(this.TemperatureForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBoardId)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHBoard)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Timers.Timer m_timer;
        private System.Timers.Timer m_CmdTimeOutTimer;
        /// <summary>
        /// Set to 0 before a round's first request, 1 to Row*Col while a board's request is in
        /// flight, and -1 once a round has passed the last board.
        /// </summary>
        private int m_nextBoard;
        public TemperatureForm(IPanelInfo panelInfo, ICmdSender cmdSender)
        {
            InitializeComponent();
            m_panelInfo = panelInfo;
            m_cmdSender = cmdSender;

            // Only the headers of columns 0 and 1 are set here; Load removes columns by mode and
            // then sets every remaining header again.
            TitleText = Language.getLanResource().getTempFeedback();
            if (Language.isEn())
            {
                this.label2.Text = "Select Board ID: ";
                this.groupBox1.Text = "Fan";
                this.rbFanAuto.Text = "Auto";
                this.rbFanOpen.Text = "On";
                this.label3.Text = "Set Current Temp: ";
                this.btnApplyFan.ButtonText = "Apply";
                this.btnApplyTemp.ButtonText = "Apply";
                this.dgTemperature.Columns[0].HeaderText = "Board ID";
                this.dgTemperature.Columns[1].HeaderText = "Current Temp";
            }
        }

        private void TemperatureForm_Load(object sender, EventArgs e)
        {
            TitleText = Language.getLanResource().getTempFeedback();
            string temp = Language.isEn()? "No" : "无";
            // In row-and-column mode the single-ID column is removed, which leaves vertical,
            // horizontal and temperature at indexes 0, 1 and 2. Each row shows a 1-based row and
            // column.
            if (m_cmdSender.CurCmdType == CmdType.ComposeBoardId)
            {
                dgTemperature.Columns.Remove("BoardId");
                // Rows go row by row, like the board ids the replies carry.
                for (int i = 0; i < SysConfigManager.Row; i++)
                {
                    for (int j = 0; j < SysConfigManager.Col; j++)
                    {
                        object[] rowArr = { i + 1, j + 1, temp };
                        dgTemperature.Rows.Add(rowArr);
                    }
                }

                this.label2.Visible = false;
                this.vLabel.Visible = true;
                this.hLabel.Visible = true;
                this.numBoardId.Visible = false;
                this.numVBoard.Visible = true;
                this.numHBoard.Visible = true;

                // 垂直为行， 水平为列
                this.numVBoard.Minimum = 1;
                this.numVBoard.Maximum = SysConfigManager.Row;

                this.numHBoard.Minimum = 1;
                this.numHBoard.Maximum = SysConfigManager.Col;
                if (Language.isEn())
                {
                    this.dgTemperature.Columns[0].HeaderText = "Vertical";
                    this.dgTemperature.Columns[1].HeaderText = "Horizonal";
                    this.dgTemperature.Columns[2].HeaderText = "Current Temp";

                    this.vLabel.Text = "VBoardId:";
                    this.hLabel.Text = "HBoardId:";
                }
                else
                {
                    this.dgTemperature.Columns[0].HeaderText = "垂直";
                    this.dgTemperature.Columns[1].HeaderText = "水平";
                    this.dgTemperature.Columns[2].HeaderText = "当前温度";
                }
            }
            else
            {
                this.label2.Visible = true;
                this.vLabel.Visible = false;
                this.hLabel.Visible = false;
                this.numBoardId.Visible = true;
                this.numVBoard.Visible = false;
                this.numHBoard.Visible = false;
                // In single-ID mode the two position columns are removed, and each row shows board
                // ID i*Col + j + 1. For example, with 4 columns, i = 1 and j = 2 give board 7, so
                // the row index + 1 is the board ID.
                dgTemperature.Columns.Remove("Cols");
                dgTemperature.Columns.Remove("Rows");
                for (int i = 0; i < SysConfigManager.Row; i++)
                {
                    for (int j = 0; j < SysConfigManager.Col; j++)
                    {
                        object[] rowArr = { i * SysConfigManager.Col + j + 1, temp };
                        dgTemperature.Rows.Add(rowArr);
                    }

                }
                if (Language.isEn())
                {
                    this.dgTemperature.Columns[0].HeaderText = "Board ID";
                    this.dgTemperature.Columns[1].HeaderText = "Current Temp";
                }
                else
                {
                    this.dgTemperature.Columns[0].HeaderText = "板号";
                    this.dgTemperature.Columns[1].HeaderText = "当前温度";
                }
            }
            // This maximum is set in both modes because the hidden numBoardId still follows the
            // grid's selection.
            numBoardId.Maximum = SysConfigManager.Row * SysConfigManager.Col;
            m_timer = new System.Timers.Timer(SEND_CMD);
            m_timer.Elapsed += new System.Timers.ElapsedEventHandler(m_timer_Elapsed);
            m_timer.AutoReset = true;
            m_timer.Enabled = true;

            m_CmdTimeOutTimer = new System.Timers.Timer(TIMEOUT);
            m_CmdTimeOutTimer.Elapsed += new System.Timers.ElapsedEventHandler(m_CmdTimeOutTimer_Elapsed);
            m_CmdTimeOutTimer.AutoReset = true;
            m_CmdTimeOutTimer.Enabled = true;

            // The buffer is cleared before the first request so that stale bytes are not read as a
            // reply, and replies are handed to this form until FormClosing detaches it.
            m_cmdSender.ClearBufferData();
            m_cmdSender.SetReceiveDataHandler(this);
            StartGetTemp();
        }

        private void m_CmdTimeOutTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // A tick skips a board only when one is in flight and still unanswered. Between rounds
            // m_nextBoard is 0 or -1, and once a reply has claimed the board m_timeoutBoardId no
            // longer matches it.
            lock (m_pollLock)
            {
                if (m_nextBoard < 1 || m_nextBoard > SysConfigManager.Col * SysConfigManager.Row) return;
                if (m_nextBoard != m_timeoutBoardId) return;
                Console.WriteLine("板号：" + m_nextBoard + "超时");
                SendNextTemp();
            }
        }

        private void m_timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // A new round starts only after the previous one has set m_nextBoard to -1, so this
            // tick does nothing while a round is running.
            if (m_nextBoard == -1) StartGetTemp();
        }
        private void StartGetTemp()
        {
            // Starting at 0 means SendNextTemp's increment makes board 1 the first board asked.
            m_nextBoard = 0;
            SendNextTemp();
            m_CmdTimeOutTimer.Enabled = true;
        }
        private byte[] GetTempCode()
        {
            // ParseBoardIdToCell gives a 1-based cell, and GetCommonCmdCodes takes 0-based rows and
            // columns.
            Cell cell = PortCmdSender.ParseBoardIdToCell(m_nextBoard);
            byte[] codes = m_cmdSender.GetCommonCmdCodes(EnumCmdList.GetTemp, cell.row - 1, cell.col - 1, cell.row - 1, cell.col - 1);
            return codes;
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }


        private void SendNextTemp()
        {
            lock (m_pollLock)
            {
                // A closed window asks no more boards, not even for a reply it was still handling.
                if (m_isClosed) return;
                m_CmdTimeOutTimer.Enabled = true;
                // Moving to the next board and marking it as awaited happen together under the
                // lock, so a timeout tick sees the same board that a reply would claim.
                m_nextBoard++;
                m_timeoutBoardId = m_nextBoard;
                // For example, with 2 rows and 3 columns, boards 1 to 6 are asked; at 7 the round
                // ends with m_nextBoard set to -1 and the timeout timer off.
                if (m_nextBoard <= SysConfigManager.Row * SysConfigManager.Col)
                {
                    m_cmdSender.SendCmdDirectly(GetTempCode());
                }
                else 
                {
                    m_nextBoard = -1;
                    m_CmdTimeOutTimer.Enabled = false;
                }
            }
        }

        /// <summary>
        /// This is called with each reply frame. A reply to the board in flight stops the timeout
        /// timer, a good frame's value is written to the grid, and the next board is polled.
        /// </summary>
        public void HandlerData(byte[] datas)
        {
            // The reply and the timeout run on different threads: whichever claims the board in
            // flight first moves the poll on, and a reply that comes after the timeout is dropped.
            lock (m_pollLock)
            {
                if (m_nextBoard != m_timeoutBoardId) return;
                m_timeoutBoardId = -2;
            }
            m_CmdTimeOutTimer.Enabled = false;

            // Reply frames are 14 bytes in row-and-column mode and 12 bytes otherwise. A null
            // frame or any other length is reported, and the poll moves on to the next board.
            int len = m_cmdSender.CurCmdType == CmdType.ComposeBoardId ? 14 : 12;
            if (datas == null || datas.Length !=len)
            {
                MessageBox.Show("数据传输出错，无法获取当前显示屏温度");
                SendNextTemp();
                return;
            }
            // The last byte must equal the check code computed over the frame.
            byte checkCode = PortCmdSender.GetCheckCode(datas);
            if (checkCode != datas[len - 1])
            {
                MessageBox.Show("较验码出错，无法显示 " + datas[3] + " 号板的温度");
                SendNextTemp();
                return;
            }
            // Byte 3 minus 1 is the grid row index. Byte 6 gives the sign and byte 7 the
            // magnitude: a sign byte of 1 with 25 shows 25℃, and any other sign byte with 25 shows
            // -25℃.
            int index = datas[3] - 1;
            string temp = datas[6] == 1 ? datas[7].ToString() + "℃" : "-" + datas[7].ToString() + "℃";
            // A reply naming a board outside the table is dropped, and the poll moves on.
            if (index < dgTemperature.Rows.Count && index >= 0)
            {
                // The temperature always goes in the row's last cell, whichever columns Load kept.
                dgTemperature.Rows[index].Cells[dgTemperature.Rows[index].Cells.Count - 1].Value = temp;
                Thread.Sleep(CMDDELAY);
            }
            SendNextTemp();
        }

        private void TemperatureForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaching the reply handler here stops replies from reaching this form after it
            // closes, and the poll stops for good.
            lock (m_pollLock) { m_isClosed = true; }
            this.m_timer.Close();
            m_cmdSender.SetReceiveDataHandler(null);
            this.m_CmdTimeOutTimer.Close();
        }

        private void btnApplyTemp_Click(object sender, EventArgs e)
        {
            try
            {
                // byte.Parse throws on text that is not a whole number from 0 to 255. The catch
                // below turns that, or any failure while building or sending the command, into a
                // message.
                byte temp = byte.Parse(this.tbTemp.Text);
               
                // getBoardId already returns a 0-based cell, so unlike GetTempCode no 1 is
                // subtracted here.
                Cell cell = getBoardId();
                byte[] codes = m_cmdSender.GetCommonCmdCodes(EnumCmdList.SetTemperature, cell.row, cell.col, cell.row, cell.col);
                // The temperature goes into the sixth byte from the end, and the check code in the
                // last byte is computed again because the frame has changed.
                codes[codes.Length - 6] = temp;
                codes[codes.Length-1] = PortCmdSender.GetCheckCode(codes);
                m_cmdSender.SendCmdDirectly(codes);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show("请输入合法的温度！");
            }
        }

        /// <summary>
        /// A single-ID board is mapped to a cell. In row-and-column mode, vertical is the row and
        /// horizontal is the column. Either way the cell is shifted to start at 0.
        /// </summary>
        private Cell getBoardId()
        {
            if (m_cmdSender.CurCmdType == CmdType.SingleBoardId)
            {
                Cell cell = PortCmdSender.ParseBoardIdToCell((int)numBoardId.Value);
                return new Cell(cell.row - 1, cell.col - 1);
            }
            else
            {
                //垂直代表行， 水平代表列
                return new Cell((int)this.numVBoard.Value-1,(int)this.numHBoard.Value-1);
            }
        }
        private void btnApplyFan_Click(object sender, EventArgs e)
        {
            byte[] codes;
            Cell cell = getBoardId();
            // The form offers only Auto and On, so the close-fan branch runs only if neither radio
            // button is checked.
            if (rbFanAuto.Checked == true)
                codes = m_cmdSender.GetCommonCmdCodes(EnumCmdList.AutoFan, cell.row, cell.col, cell.row, cell.col);
            else if (rbFanOpen.Checked == true)
                codes = m_cmdSender.GetCommonCmdCodes(EnumCmdList.OpenFan, cell.row, cell.col, cell.row, cell.col);
            else
                codes = m_cmdSender.GetCommonCmdCodes(EnumCmdList.CloseFan, cell.row, cell.col, cell.row, cell.col);
            codes[codes.Length - 1] = PortCmdSender.GetCheckCode(codes);
            m_cmdSender.SendCmdDirectly(codes);
        }

        private void dgTemperature_SelectionChanged(object sender, System.EventArgs e)
        {
            // Selecting a grid row sets the board ID to the row index + 1, which matches the
            // single-ID numbering that Load gives the rows.
            this.numBoardId.Value = dgTemperature.CurrentRow.Index + 1;
        }
    }
}
