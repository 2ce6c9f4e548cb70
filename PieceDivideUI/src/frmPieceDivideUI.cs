/*
 * Hosts a timeline view control so the user can split a piece on one row by dragging, then rejoin
 * the two parts by moving or resizing them until they touch. OnLoad adds five rows and one
 * eight-hour piece on row 3, and starts the view in divide mode. After a split, the handler adds
 * the second piece, links the pair with a related line and clears the checkbox, whose change
 * handler switches the view to move mode. A merge removes the second piece and ticks the box
 * again. The Before handlers set drag limits between the two pieces on row 3, and the After
 * handlers detect when the pieces meet.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarleVia;

namespace PieceDivideUI
{
    public class frmPieceDivideUI : System.Windows.Forms.Form
    {
        public System.Windows.Forms.ToolTip tipInfo;
        public System.Windows.Forms.TextBox txtInfo;
        public System.Windows.Forms.CheckBox chkPieceDivide;
        public System.Windows.Forms.Label lblInfo;
        /// <summary>
        /// Owns the tooltip; disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.PictureBox picInfo;
        /// <summary>
        /// Anchored on all four sides, so it grows and shrinks with the form.
        /// </summary>
        public AxGarleVia.AxLanvoTorView LanvoTorView1;

        /// <summary>
        /// Set only at the end of OnLoad; until then chkPieceDivide_CheckStateChanged leaves
        /// PieceMoveMode unchanged.
        /// </summary>
        private bool m_bFormLoaded = false;

        #region コンポーネント デザイナで生成されたコード
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPieceDivideUI));
            this.tipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.chkPieceDivide = new System.Windows.Forms.CheckBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.LanvoTorView1 = new AxGarleVia.AxLanvoTorView();
            ((System.ComponentModel.ISupportInitialize)(this.LanvoTorView1)).BeginInit();
            this.SuspendLayout();
            // 
            // picInfo
            // 
            this.picInfo.BackColor = System.Drawing.SystemColors.Control;
            this.picInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.picInfo.Image = ((System.Drawing.Image)(resources.GetObject("picInfo.Image")));
            this.picInfo.Location = new System.Drawing.Point(377, 9);
            this.picInfo.Name = "picInfo";
            this.picInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.picInfo.Size = new System.Drawing.Size(33, 33);
            this.picInfo.TabIndex = 9;
            this.picInfo.TabStop = false;
            this.tipInfo.SetToolTip(this.picInfo, "このアイコンをクリックすると説明を表示します。");
            this.picInfo.Click += new System.EventHandler(this.picInfo_Click);
            // 
            // txtInfo
            // 
            this.txtInfo.AcceptsReturn = true;
            this.txtInfo.AutoSize = false;
            this.txtInfo.BackColor = System.Drawing.SystemColors.Control;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtInfo.Location = new System.Drawing.Point(9, 9);
            this.txtInfo.MaxLength = 0;
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtInfo.Size = new System.Drawing.Size(311, 54);
            this.txtInfo.TabIndex = 1;
            this.txtInfo.Text = "ピースの分割、結合操作をサポートしています。このサンプルでは、下記の機能が実装されています。\r\n・ピースの分割のマウス操作\r\n・ピースの結合のマウス操作\r\n";
            // 
            // chkPieceDivide
            // 
            this.chkPieceDivide.BackColor = System.Drawing.SystemColors.Control;
            this.chkPieceDivide.Checked = true;
            this.chkPieceDivide.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPieceDivide.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkPieceDivide.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPieceDivide.Location = new System.Drawing.Point(9, 72);
            this.chkPieceDivide.Name = "chkPieceDivide";
            this.chkPieceDivide.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkPieceDivide.Size = new System.Drawing.Size(127, 19);
            this.chkPieceDivide.TabIndex = 4;
            this.chkPieceDivide.Text = "ピースの分割(&D)";
            this.chkPieceDivide.CheckStateChanged += new System.EventHandler(this.chkPieceDivide_CheckStateChanged);
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.SystemColors.Control;
            this.lblInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInfo.Location = new System.Drawing.Point(369, 45);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblInfo.Size = new System.Drawing.Size(49, 15);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Text = "Click !";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LanvoTorView1
            // 
            this.LanvoTorView1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.LanvoTorView1.Location = new System.Drawing.Point(0, 99);
            this.LanvoTorView1.Name = "LanvoTorView1";
            this.LanvoTorView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("LanvoTorView1.OcxState")));
            this.LanvoTorView1.Size = new System.Drawing.Size(424, 181);
            this.LanvoTorView1.TabIndex = 0;
            this.LanvoTorView1.AfterPieceDivideMouseChange += new AxGarleVia._DLanvoTorViewEvents_AfterPieceDivideMouseChangeEventHandler(this.LanvoTorView1_AfterPieceDivideMouseChange);
            this.LanvoTorView1.BeforePieceTimeMouseChange += new AxGarleVia._DLanvoTorViewEvents_BeforePieceTimeMouseChangeEventHandler(this.LanvoTorView1_BeforePieceTimeMouseChange);
            this.LanvoTorView1.BeforePieceDivideMouseChange += new AxGarleVia._DLanvoTorViewEvents_BeforePieceDivideMouseChangeEventHandler(this.LanvoTorView1_BeforePieceDivideMouseChange);
            this.LanvoTorView1.AfterPieceMove += new AxGarleVia._DLanvoTorViewEvents_AfterPieceMoveEventHandler(this.LanvoTorView1_AfterPieceMove);
            this.LanvoTorView1.AfterPieceTimeChange += new AxGarleVia._DLanvoTorViewEvents_AfterPieceTimeChangeEventHandler(this.LanvoTorView1_AfterPieceTimeChange);
            this.LanvoTorView1.BeforePieceMoveMouseChange += new AxGarleVia._DLanvoTorViewEvents_BeforePieceMoveMouseChangeEventHandler(this.LanvoTorView1_BeforePieceMoveMouseChange);
            // 
            // frmPieceDivideUI
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(424, 280);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                      this.LanvoTorView1,
                                      this.picInfo,
                                      this.lblInfo,
                                      this.chkPieceDivide,
                                      this.txtInfo});
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(4, 23);
            this.Name = "frmPieceDivideUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "タイムビューV3機能紹介 - ピースの分割操作";
            ((System.ComponentModel.ISupportInitialize)(this.LanvoTorView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        ///  アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main() 
        {
            System.Windows.Forms.Application.Run(new frmPieceDivideUI() );
        }

        public frmPieceDivideUI()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }
        
        /// <summary>
        ///  使用されているリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        override protected void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            GarleVia.Piece piece;
            DateTime newTime;

            // Starts the view at the current time, the same base used for the piece added below.
            LanvoTorView1.ViewTopTime = DateTime.Now;

            LanvoTorView1.Items.Add();
            LanvoTorView1.Items.Add();
            LanvoTorView1.Items.Add();
            LanvoTorView1.Items.Add();
            LanvoTorView1.Items.Add();

            LanvoTorView1.PieceMoveMode = TivPieceMoveMode.tivPieceDivide;

            // The only piece created at load, on row 3, from two to ten hours ahead; started at
            // 09:00 it spans 11:00 to 19:00.
            piece = LanvoTorView1.Items.Item(3).Pieces.Add();
            newTime = DateTime.Now.AddHours(2);
            piece.Start = newTime;
            piece.Finish = newTime.AddHours(8);

            m_bFormLoaded = true;

        }

        /// <summary>
        /// ピースが分割された時の処理
        /// </summary>
        private void LanvoTorView1_AfterPieceDivideMouseChange(object sender, AxGarleVia._DLanvoTorViewEvents_AfterPieceDivideMouseChangeEvent e)
        {
            GarleVia.Piece newPiece;

            // Resets the dragged piece's finish to the event's srcFinish. The divided span is then
            // rebuilt as a separate piece on the same row, from divideStart to divideFinish.
            e.piece.Finish = e.srcFinish;

            newPiece = LanvoTorView1.Items.Item(e.piece.ItemIndex).Pieces.Add();
            newPiece.Start = e.divideStart;
            newPiece.Finish = e.divideFinish;

            this.AddRelatedLine(e.piece, newPiece);

            // Unchecking fires chkPieceDivide_CheckStateChanged, which switches to move mode, so
            // the next drag moves a part instead of splitting again.
            this.chkPieceDivide.CheckState = CheckState.Unchecked;
        }

        private void LanvoTorView1_BeforePieceDivideMouseChange(object sender, AxGarleVia._DLanvoTorViewEvents_BeforePieceDivideMouseChangeEvent e)
        {
            DateTime pieceFinish;
            DateTime minTime;

            pieceFinish = (DateTime)e.piece.Finish;
            minTime = (DateTime)e.minTime;

            // Mirrors minTime around the piece's finish: minTime 10:00 and finish 18:00 give
            // maxTime 02:00 the next day.
            e.maxTime = pieceFinish.Add(pieceFinish.Subtract(minTime));

        }

        /// <summary>
        /// Piece 1 may not move past the start of piece 2, which is checked only when a second
        /// piece exists. Piece 2 may not move before the finish of piece 1. Both limits read row 3
        /// and test only the piece's Index.
        /// </summary>
        private void LanvoTorView1_BeforePieceMoveMouseChange(object sender, AxGarleVia._DLanvoTorViewEvents_BeforePieceMoveMouseChangeEvent e)
        {
            switch (e.piece.Index)
            {
                case 1:
                    if (LanvoTorView1.Items.Item(3).Pieces.Count > 1)
                        e.maxTime = LanvoTorView1.Items.Item(3).Pieces.Item(2).Start;
                    break;
                case 2:
                    e.minTime = LanvoTorView1.Items.Item(3).Pieces.Item(1).Finish;
                    break;
            }
        }
        /// <summary>
        /// Applies the same limits as the move handler while an edge is dragged to change a piece's
        /// time.
        /// </summary>
        private void LanvoTorView1_BeforePieceTimeMouseChange(object sender, AxGarleVia._DLanvoTorViewEvents_BeforePieceTimeMouseChangeEvent e)
        {
            switch (e.piece.Index)
            {
                case 1:
                    if (LanvoTorView1.Items.Item(3).Pieces.Count > 1)
                        e.maxTime = LanvoTorView1.Items.Item(3).Pieces.Item(2).Start;
                    break;
                case 2:
                    e.minTime = LanvoTorView1.Items.Item(3).Pieces.Item(1).Finish;
                    break;
            }
        }

        private void LanvoTorView1_AfterPieceMove(object sender, AxGarleVia._DLanvoTorViewEvents_AfterPieceMoveEvent e)
        {
            GarleVia.Piece pieceRight;
            GarleVia.Piece pieceLeft;
            GarleVia.Item item3;

            DateTime date1Left;
            DateTime date2Left;
            DateTime date1Right;
            DateTime date2Right;

            // Nothing can be joined unless row 3 holds at least two pieces.
            if (LanvoTorView1.Items.Item(3).Pieces.Count <= 1) return;

            item3 = LanvoTorView1.Items.Item(3);

            // The first selected piece decides which side moved. e.minutes shifts that piece's
            // start and finish, while the other piece keeps its times.
            if (LanvoTorView1.SelectedPieces.Item(1).Index == 1)
            {
                pieceLeft = item3.Pieces.Item(1);
                pieceRight = item3.Pieces.Item(2);
                date1Left = Convert.ToDateTime(pieceLeft.Start).AddMinutes(e.minutes);
                date2Left = Convert.ToDateTime(pieceLeft.Finish).AddMinutes(e.minutes);
                date1Right = Convert.ToDateTime(pieceRight.Start);
                date2Right = Convert.ToDateTime(pieceRight.Finish);
            }
            else
            {
                pieceRight = LanvoTorView1.SelectedPieces.Item(1);
                pieceLeft = item3.Pieces.Item(1);
                date1Left = Convert.ToDateTime(pieceLeft.Start);
                date2Left = Convert.ToDateTime(pieceLeft.Finish);
                date1Right = Convert.ToDateTime(pieceRight.Start).AddMinutes(e.minutes);
                date2Right = Convert.ToDateTime(pieceRight.Finish).AddMinutes(e.minutes);
            }

            // The pieces merge only when the left finish lands exactly on the right start.
            // Example: left 10:00 to 12:00 and right 14:00 to 18:00; moving the left piece by 120
            // minutes gives 12:00 to 14:00, which touches, so the merged piece spans 12:00 to
            // 18:00.
            if (date2Left == date1Right)
            {
                pieceLeft.Start = date1Left;
                pieceLeft.Finish = date2Right;
                // Drops the left piece's first related line before the right piece is removed.
                pieceLeft.RelatedLines.Remove(1);

                item3.Pieces.Remove(pieceRight.Index);

                // Cancels the event, because the merged times have already been written above.
                e.cancel.Value = true;

                // Checking the box returns the view to divide mode through
                // chkPieceDivide_CheckStateChanged.
                chkPieceDivide.CheckState = CheckState.Checked;
            }
        }

        private void LanvoTorView1_AfterPieceTimeChange(object sender, AxGarleVia._DLanvoTorViewEvents_AfterPieceTimeChangeEvent e)
        {
            GarleVia.Piece pieceRight;
            GarleVia.Piece pieceLeft;
            GarleVia.Item item3;

            DateTime dateStart;
            DateTime targetFinish;
            DateTime targetStart;
            DateTime dateFinish;

            if (LanvoTorView1.Items.Item(3).Pieces.Count <= 1) return;

            item3 = LanvoTorView1.Items.Item(3);

            if (LanvoTorView1.SelectedPieces.Item(1).Index == 1)
            {
                // With the left piece selected, only a change to its finish edge can meet the
                // right piece, so start-edge changes are ignored.
                if (e.which == (short)TivTime.tivStart) return;
                pieceLeft = LanvoTorView1.SelectedPieces.Item(1);
                pieceRight = item3.Pieces.Item(2);
                dateStart = Convert.ToDateTime(pieceLeft.Start);
                targetFinish = e.time.Value;
                targetStart = Convert.ToDateTime(pieceRight.Start);
                dateFinish = Convert.ToDateTime(pieceRight.Finish);
            }
            else
            {
                // With the right piece selected, only a change to its start edge can meet the left
                // piece, so finish-edge changes are ignored.
                if (e.which == (short)TivTime.tivFinish) return;
                pieceRight = LanvoTorView1.SelectedPieces.Item(1);
                pieceLeft = item3.Pieces.Item(1);
                dateStart = Convert.ToDateTime(pieceLeft.Start);
                targetFinish = Convert.ToDateTime(pieceLeft.Finish);
                targetStart = e.time.Value;
                dateFinish = Convert.ToDateTime(pieceRight.Finish);
            }

            // Example: left 10:00 to 12:00 and right 14:00 to 18:00. Dragging the right start to
            // 12:00 makes the two times equal, and the left piece becomes 10:00 to 18:00.
            if (targetFinish == targetStart)
            {
                pieceLeft.Start = dateStart;
                pieceLeft.Finish = dateFinish;
                pieceLeft.RelatedLines.Remove(1);

                item3.Pieces.Remove(pieceRight.Index);

                e.cancel.Value = true;

                chkPieceDivide.CheckState = CheckState.Checked;
            }
        }

        private void chkPieceDivide_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (m_bFormLoaded == false) return;

            // Checked and Indeterminate both select divide mode; only Unchecked selects move mode.
            if (this.chkPieceDivide.CheckState != CheckState.Unchecked )
                LanvoTorView1.PieceMoveMode = TivPieceMoveMode.tivPieceDivide;
            else
                LanvoTorView1.PieceMoveMode = TivPieceMoveMode.tivPieceMove;
        }

        /// <summary>
        /// Shows a message box that explains splitting, joining and the checkbox.
        /// </summary>
        private void picInfo_Click(object sender, System.EventArgs e)
        {
            string strMessage = "・ピースをドラッグ開始位置から分割することができます。\n";
            strMessage += "・分割したピースをドラッグして結合することができます。\n";
            strMessage += "・「ピースの分割」チェックボックスでピースの移動モード\n";
            strMessage +=   "　を変更することができます。\n";
            strMessage += "・ピースを分割すると、ピースの移動モードを「移動」に、\n";
            strMessage += "　結合すると「分割」に自動的に変更します。\n";

            System.Windows.Forms.MessageBox.Show(strMessage, "このサンプルの使い方", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Adds a plain line-style related line from pieceSrc to pieceDest, so the two parts of a
        /// split are drawn as connected.
        /// </summary>
        private void AddRelatedLine(GarleVia.Piece pieceSrc, GarleVia.Piece pieceDest)
        {
            GarleVia.RelatedLine relLine;

            relLine = pieceSrc.RelatedLines.Add();
            relLine.Style = TivRelLineStyle.TivRelLineLine;
            relLine.Connect(pieceDest);

        }
    }
}
