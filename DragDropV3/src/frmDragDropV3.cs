/*
 * Hosts an AxLanvoTorView timeline control on a Windows Forms window where pieces can be drawn
 * with the mouse, dragged onto other items or dropped from another control, and linked with
 * related lines. Load adds 31 items, turns on automatic OLE drag and drop and sets m_bFormLoaded,
 * which keeps the checkbox handler idle until then. AfterPieceAdd swaps each mouse-drawn piece for
 * a styled one with progress, captions and a balloon. OLEDragDrop rebuilds every dropped piece
 * field by field and reconnects related lines only when the source is this same control.
 * PieceMoveStart and OLEDragDrop both use AddRelatedLine to draw arrows, and MouseDown offers to
 * delete a clicked line.
 */
using GarleVia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DragDropV3
{
    /// <summary>
    /// Main window of the program; every handler works on the single LanvoTorView1 instance created
    /// in InitializeComponent.
    /// </summary>
    public class frmDragDropV3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The timeline control whose items, pieces, balloons and related lines are created, copied
        /// and removed by the handlers below.
        /// </summary>
        private AxGarleVia.AxLanvoTorView LanvoTorView1;
        public System.Windows.Forms.CheckBox chkAddPiece;
        public System.Windows.Forms.PictureBox picInfo;
        public System.Windows.Forms.TextBox txtInfo;
        public System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblPieceLayout;
        /// <summary>
        /// Its items are listed in the order 0, 1, 2, and that order matters because the selected
        /// index is cast straight to TivPieceLayout.
        /// </summary>
        private System.Windows.Forms.ComboBox cboPieceLayout;
        #region "Windows フォーム デザイナで生成されたコード "

        /// <summary>
        /// InitializeComponent builds the controls and wires the handlers; it must run before any
        /// handler can fire.
        /// </summary>
        public frmDragDropV3() : base()
        {

            //この呼び出しは Windows フォーム デザイナで必要です。
            InitializeComponent();
        }

        //Form は dispose を上書きしてコンポーネント一覧を消去します。
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components;
        //メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更してください。
        //コード エディタでは変更しないでください。
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDragDropV3));
            this.LanvoTorView1 = new AxGarleVia.AxLanvoTorView();
            this.chkAddPiece = new System.Windows.Forms.CheckBox();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblPieceLayout = new System.Windows.Forms.Label();
            this.cboPieceLayout = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.LanvoTorView1)).BeginInit();
            this.SuspendLayout();
            // 
            // LanvoTorView1
            // 
            this.LanvoTorView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.LanvoTorView1.Location = new System.Drawing.Point(0, 120);
            this.LanvoTorView1.Name = "LanvoTorView1";
            this.LanvoTorView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("LanvoTorView1.OcxState")));
            this.LanvoTorView1.Size = new System.Drawing.Size(514, 208);
            this.LanvoTorView1.TabIndex = 0;
            this.LanvoTorView1.OLEDragDrop += new AxGarleVia._DLanvoTorViewEvents_OLEDragDropEventHandler(this.LanvoTorView1_OLEDragDrop);
            this.LanvoTorView1.AfterPieceAdd += new AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEventHandler(this.LanvoTorView1_AfterPieceAdd);
            this.LanvoTorView1.PieceMoveStart += new AxGarleVia._DLanvoTorViewEvents_PieceMoveStartEventHandler(this.LanvoTorView1_PieceMoveStart);
            this.LanvoTorView1.MouseDownEvent += new AxGarleVia._DLanvoTorViewEvents_MouseDownEventHandler(this.frmDragDropV3_MouseDown);
            // 
            // chkAddPiece
            // 
            this.chkAddPiece.BackColor = System.Drawing.SystemColors.Control;
            this.chkAddPiece.Checked = true;
            this.chkAddPiece.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddPiece.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAddPiece.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkAddPiece.Location = new System.Drawing.Point(10, 90);
            this.chkAddPiece.Name = "chkAddPiece";
            this.chkAddPiece.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkAddPiece.Size = new System.Drawing.Size(145, 19);
            this.chkAddPiece.TabIndex = 1;
            this.chkAddPiece.Text = "ピースの追加(&A)";
            this.chkAddPiece.CheckedChanged += new System.EventHandler(this.chkAddPiece_CheckedChanged);
            // 
            // picInfo
            // 
            this.picInfo.BackColor = System.Drawing.SystemColors.Control;
            this.picInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.picInfo.Image = ((System.Drawing.Image)(resources.GetObject("picInfo.Image")));
            this.picInfo.Location = new System.Drawing.Point(467, 9);
            this.picInfo.Name = "picInfo";
            this.picInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.picInfo.Size = new System.Drawing.Size(33, 33);
            this.picInfo.TabIndex = 8;
            this.picInfo.TabStop = false;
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
            this.txtInfo.Size = new System.Drawing.Size(451, 81);
            this.txtInfo.TabIndex = 4;
            this.txtInfo.Text = "OLEドラッグドロップを利用したピースのドラッグドロップ時に、吹き出しと関係線もコピーで\r\nきるようにいくつかの機能をサポートしています。\r\nこのサンプルでは下記の機能が実装されています。\r" +
                "\n・ドラッグドロップ時に吹き出しをコピー\r\n・ドラッグドロップ時に関係線をコピー\r\n・同アイテム内でピースを移動した場合にコレクション内の位置を保持";
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.SystemColors.Control;
            this.lblInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInfo.Location = new System.Drawing.Point(459, 45);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblInfo.Size = new System.Drawing.Size(49, 15);
            this.lblInfo.TabIndex = 6;
            this.lblInfo.Text = "Click !";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPieceLayout
            // 
            this.lblPieceLayout.Location = new System.Drawing.Point(240, 90);
            this.lblPieceLayout.Name = "lblPieceLayout";
            this.lblPieceLayout.Size = new System.Drawing.Size(130, 20);
            this.lblPieceLayout.TabIndex = 2;
            this.lblPieceLayout.Text = "ピースレイアウト(&P):";
            // 
            // cboPieceLayout
            // 
            this.cboPieceLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPieceLayout.Items.AddRange(new object[] {
            "0 - Plain",
            "1 - Parallel",
            "2 - Always Parallel"});
            this.cboPieceLayout.Location = new System.Drawing.Point(380, 90);
            this.cboPieceLayout.Name = "cboPieceLayout";
            this.cboPieceLayout.Size = new System.Drawing.Size(130, 20);
            this.cboPieceLayout.TabIndex = 3;
            this.cboPieceLayout.SelectedIndexChanged += new System.EventHandler(this.cboPieceLayout_SelectedIndexChanged);
            // 
            // frmDragDropV3
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(514, 328);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cboPieceLayout,
            this.lblPieceLayout,
            this.LanvoTorView1,
            this.chkAddPiece,
            this.picInfo,
            this.txtInfo,
            this.lblInfo});
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDragDropV3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "タイムビューV3機能紹介 - 吹き出しと関係線も含めたドラッグドロップ";
            this.Load += new System.EventHandler(this.frmDragDropV3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LanvoTorView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion 
        /// <summary>
        /// Single-threaded apartment is required for OLE drag and drop and for hosting the ActiveX
        /// control.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.Run(new frmDragDropV3());
        }
        private void cboPieceLayout_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // The list position becomes the enum value, so an item inserted or reordered in the
            // combo would select a different layout.
            LanvoTorView1.PieceLayout = (GarleVia.TivPieceLayout)cboPieceLayout.SelectedIndex;
        }

        private void chkAddPiece_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Ignores changes made before Load finishes.
            if (this.m_bFormLoaded == false)
                return;

            // Flips the control's current setting instead of reading chkAddPiece.Checked, so the
            // two stay matched only because both start enabled.
            if (LanvoTorView1.AllowPieceAdd == true)
                LanvoTorView1.AllowPieceAdd = false;
            else
                LanvoTorView1.AllowPieceAdd = true;
        }

        private void frmDragDropV3_Load(System.Object sender, System.EventArgs e)
        {

            // The visible time range starts at the current moment.
            LanvoTorView1.ViewTopTime = DateTime.Now;
            //アイテムを追加
            for (long i = 1; i < 32; i++)
                LanvoTorView1.Items.Add();

            //ドラッグドロップを許可
            LanvoTorView1.OLEDragMode = TivOLEDragMode.tivOLEDragAutomatic;
            // Automatic drop mode is what lets dropped data reach LanvoTorView1_OLEDragDrop.
            LanvoTorView1.OLEDropMode = TivOLEDropMode.tivOLEDropModeAutomatic;
            //ピースを移動する際に編集モードに入るまでの時間を10ミリ秒に設定
            LanvoTorView1.PiecePane.PieceMoveStartInterval = 10;

            // Setting the index raises SelectedIndexChanged, which applies layout 0 to the view.
            cboPieceLayout.SelectedIndex = 0;

            // Set last so the checkbox handler starts working only after setup is complete.
            this.m_bFormLoaded = true;

        }
        /// <summary>
        /// False until frmDragDropV3_Load ends; read only by chkAddPiece_CheckedChanged.
        /// </summary>
        private bool m_bFormLoaded;
        /// <summary>
        /// Cancels the control's own piece creation and adds an equivalent piece on the same item
        /// and time span, built with the style that OLEDragDrop later copies field by field.
        /// </summary>
        private void LanvoTorView1_AfterPieceAdd(System.Object sender, AxGarleVia._DLanvoTorViewEvents_AfterPieceAddEvent e)
        {

            //規定のピース追加処理をキャンセル
            e.cancel.Value = true;
            //追加したピースのプロパテイ設定
            Piece piece = e.item.Pieces.Add();
            piece.Start = e.start;
            piece.Finish = e.finish;
            //バーの形状：中央に線がある矩形に設定
            piece.BarShape.Shape = TivBarShape.tivBarShapeRectFrameLineMiddleExt;
            // Bar, start and finish fills share one color value, so the piece reads as one shape.
            piece.BarShape.Fill.BackColor = 9419915;
            //開始点の形状：左向き矢印に設定
            piece.StartShape.Position = TivPointPosition.tivPointPositionOutsideLeft;
            piece.StartShape.Shape = TivPointShape.tivPointShapeTriangleLeft;
            piece.StartShape.Fill.BackColor = 9419915;
            //終了点の形状：右向き矢印に設定
            piece.FinishShape.Position = TivPointPosition.tivPointPositionOutsideLeft;
            piece.FinishShape.Shape = TivPointShape.tivPointShapeTriangleRight;
            piece.FinishShape.Fill.BackColor = 9419915;
            //進捗率分のバーを表示
            Progress progress = piece.Progresses.Add();
            progress.PercentTo = 0.5;
            progress.Shape = TivBarShape.tivBarShapeRectFrameLineMiddleExt;
            progress.Fill.Pattern = TivFillPattern.tivPattern10Percent;
            progress.Fill.BackColor = 11200750;
            //上部にピースのインデックスを表示
            PieceCaption caption = piece.Captions.Add();
            // Index is read after Pieces.Add, so it is the new piece's position in its item; the
            // text is copied unchanged on drop and is not renumbered later.
            caption.Text = piece.Index.ToString();
            caption.Position = TivPieceCaptionPosition.tivPieceCaptionPositionTopRight;
            caption.Type = TivPieceCaptionType.tivPieceCaptionTypeWithLine;
            caption.HorAlign = TivTextHorAlign.tivTextHorAlignCenter;
            caption.VerAlign = TivTextVerAlign.tivTextVerAlignTop;
            caption.Color = 16748574;
            //下部にピースのインデックスを表示
            caption = piece.Captions.Add();
            caption.Text = piece.Index.ToString();
            caption.Position = TivPieceCaptionPosition.tivPieceCaptionPositionBottomRight;
            caption.Type = TivPieceCaptionType.tivPieceCaptionTypeWithoutLine;
            caption.HorAlign = TivTextHorAlign.tivTextHorAlignLeft;
            caption.VerAlign = TivTextVerAlign.tivTextVerAlignTop;
            caption.Color = 16748574;
            //クリックされた日付の表示されたピースを表示
            Balloon balloon = piece.Balloons.Add();
            // The balloon shows the clicked start and finish times on two lines.
            balloon.Caption.Text = e.start.Value + "\n" + e.finish.Value;
            balloon.BalloonShape.Width = 11f;
            balloon.BalloonShape.Height = 2f;
            balloon.PosRelPoint.X = 7f;
            balloon.PosRelPoint.Y = 22f;
            balloon.AnchorPoint.Y = 100f;

        }

        /// <summary>
        /// Recreates each dragged piece on the target item and time instead of relying on the
        /// control's default copy, so balloons and related lines come across as well.
        /// </summary>
        private void LanvoTorView1_OLEDragDrop(System.Object sender, AxGarleVia._DLanvoTorViewEvents_OLEDragDropEvent e)
        {
            // Any other data format is left alone.
            if (e.data.GetFormat(TivClipboardFormat.tivCFSelectedPieces) == false)
                return;

            //ドラッグされたデータオブジェクトを取得
            SelectedPieces src = (SelectedPieces)e.data.GetData(TivClipboardFormat.tivCFSelectedPieces);
            //移動可能な項目を算出
            long delta = LanvoTorView1.CalcDragItemInterval(e.x, e.y, src.DragPiece);
            //移動する時間(分)を算出
            long minutes = LanvoTorView1.CalcDragMinuteInterval(e.x, e.y, src.DragPiece, src.DeltaX);
            //移動ピース毎に実行
            long m, index;
            Piece newPieceSrc, newPieceDest;
            System.Collections.ArrayList pieces = new System.Collections.ArrayList();
            // Each selected piece is placed independently; a piece whose target item would fall
            // outside 1 to Items.Count is skipped while the rest are still dropped.
            foreach (Piece piecesrc in src)
            {
                //移動アイテムのインデックスを取得
                index = piecesrc.ItemIndex + delta;
                // Items are 1-based; e.g. with 31 items, ItemIndex 30 plus delta 3 gives 33 and
                // the piece is skipped.
                if (!((1 > index) || (index > LanvoTorView1.Items.Count)))    //移動できない場合にはその他の実行しない
                {
                    //移動先のピースを追加
                    if (LanvoTorView1.ControlHandle == piecesrc.ControlHandle)  //同一項目内の移動かどうかチェック 
                        if (delta == 0)
                        {
                            //減算値
                            m = 0;
                            //既に同一位置にアイテムを追加していたら、減算値の値を算出する
                            foreach (long j in pieces)
                            {
                                // m counts copies already inserted at or before this position. If
                                // 2 is recorded and piecesrc.Index reads 3, then m is 1 and the
                                // copy goes in at 4, keeping the dropped pieces in their original
                                // order.
                                if (j <= piecesrc.Index)
                                    m += 1;
                            }
                            //コレクションの順番を保持する
                            newPieceDest = LanvoTorView1.Items.Item(index).Pieces.Add(piecesrc.Index + m);
                            // Stored as a boxed long because the foreach above unboxes each entry
                            // as long; boxing an int here would throw InvalidCastException.
                            pieces.Add((long)newPieceDest.Index);
                        }
                        else
                            newPieceDest = LanvoTorView1.Items.Item(index).Pieces.Add();
                    else
                        newPieceDest = LanvoTorView1.Items.Item(index).Pieces.Add();

                    //移動時間を設定
                    DateTime dt = (DateTime)piecesrc.Start;
                    // The same minute offset moves start and finish, so the piece's duration is
                    // unchanged.
                    newPieceDest.Start = dt.AddMinutes(minutes);
                    dt = (DateTime)piecesrc.Finish;
                    newPieceDest.Finish = dt.AddMinutes(minutes);

                    //ピースの移動元のプロパティを移動先に設定
                    //バーの形状設定
                    newPieceDest.BarShape.Shape = piecesrc.BarShape.Shape;
                    newPieceDest.BarShape.Fill.BackColor = piecesrc.BarShape.Fill.BackColor;
                    //開始点の形状設定
                    newPieceDest.StartShape.Position = piecesrc.StartShape.Position;
                    newPieceDest.StartShape.Shape = piecesrc.StartShape.Shape;
                    newPieceDest.StartShape.Fill.BackColor = piecesrc.StartShape.Fill.BackColor;
                    //終了点の形状設定
                    newPieceDest.FinishShape.Position = piecesrc.FinishShape.Position;
                    newPieceDest.FinishShape.Shape = piecesrc.FinishShape.Shape;
                    newPieceDest.FinishShape.Fill.BackColor = piecesrc.FinishShape.Fill.BackColor;
                    //進捗率分の表示設定
                    foreach (Progress progresssrc in piecesrc.Progresses)
                    {
                        Progress progress = newPieceDest.Progresses.Add();
                        progress.PercentTo = progresssrc.PercentTo;
                        progress.Shape = progresssrc.Shape;
                        progress.Fill.Pattern = progresssrc.Fill.Pattern;
                        progress.Fill.BackColor = progresssrc.Fill.BackColor;
                    }
                    //ピースの表示文字列、表示位置、形状
                    foreach (PieceCaption srccaption in piecesrc.Captions)
                    {
                        PieceCaption caption = newPieceDest.Captions.Add();
                        caption.Text = srccaption.Text;
                        caption.Position = srccaption.Position;
                        caption.Type = srccaption.Type;
                        caption.HorAlign = srccaption.HorAlign;
                        caption.VerAlign = srccaption.VerAlign;
                        caption.Color = srccaption.Color;
                    }

                    //吹き出しをコピー
                    foreach (Balloon srcballoon in piecesrc.Balloons)
                    {
                        Balloon balloon = newPieceDest.Balloons.Add();
                        balloon.Caption.Text = srcballoon.Caption.Text;
                        balloon.BalloonShape.Width = srcballoon.BalloonShape.Width;
                        balloon.BalloonShape.Height = srcballoon.BalloonShape.Height;
                        // Positions are copied through Copy, while width and height are plain
                        // values assigned above.
                        balloon.PosRelPoint.Copy(srcballoon.PosRelPoint);
                        balloon.AnchorPoint.Copy(srcballoon.AnchorPoint);
                        balloon.AnchorRelPoint.Copy(srcballoon.AnchorRelPoint);
                    }

                    //関係線をコピー
                    if (LanvoTorView1.ControlHandle == piecesrc.ControlHandle)   //同一アイテム内での移動のみ
                    {
                        // The relation indices refer to items in this control, so links are only
                        // rebuilt when the source control is this one.
                        foreach (RelatedLine srcline in piecesrc.RelatedLines)
                        {
                            //他のピースに線が接続されていたら接続処理
                            if (srcline.RelationInfo.IsConnected)
                            {
                                // The new piece gets its own outgoing line to the same piece the
                                // source pointed at.
                                newPieceSrc = LanvoTorView1.Items.Item(srcline.RelationInfo.ItemIndex).Pieces.Item(srcline.RelationInfo.PieceIndex);
                                AddRelatedLine(ref newPieceDest, ref newPieceSrc);
                            }
                        }
                        //同一ピースから線が接続されていたら接続処理
                        foreach (RelatedLine srcline in piecesrc.JoinRelatedLines)
                        {
                            //他のピースに線が接続されていたら接続処理
                            if (srcline.RelationInfo.IsConnected)
                            {
                                // Only incoming lines that end on the dragged piece are rebuilt,
                                // as a new line from their parent piece to the copy.
                                if ((srcline.RelationInfo.ItemIndex == piecesrc.ItemIndex) & (srcline.RelationInfo.PieceIndex == piecesrc.Index))
                                {
                                    newPieceSrc = LanvoTorView1.Items.Item(srcline.ParentInfo.ItemIndex).Pieces.Item(srcline.ParentInfo.PieceIndex);
                                    AddRelatedLine(ref newPieceSrc, ref newPieceDest);
                                }
                            }
                        }
                    }
                }
            }

            // Both branches have already created the new pieces; only the effect reported back to
            // the drag source differs.
            if ((e.shift & 2) != 0)  //Ctrlキーが押されている場合にはコピー
                e.effect.Value = 1;
            else   //Ctrlキーが押されていなければ移動
                e.effect.Value = 2;
        }
        /// <summary>
        /// Adds a diagonal line with a 10-unit reverse arrow to pieceSrc and connects it to
        /// pieceDest, so the line runs from the first argument to the second.
        /// </summary>
        private void AddRelatedLine(ref Piece pieceSrc, ref Piece pieceDest)
        {
            //ピースの終端に線を設置
            RelatedLine relline = pieceSrc.RelatedLines.Add();
            //直線に設定
            relline.Style = TivRelLineStyle.tivRelLineStyleDiagonal;
            //矢印の長さ
            relline.FinishShape.Length = 10f;
            //矢印の形状
            relline.FinishShape.Shape = TivArrowShape.tivArrowShapeArrowReverseOne;
            //ピースに線を接続
            relline.Connect(pieceDest);
        }
        /// <summary>
        /// A mostly vertical drag becomes line drawing instead of a move. For a start of (100, 50)
        /// and a current point of (103, 60), dy 10 exceeds dx 3, so a line is drawn; equal
        /// distances still move.
        /// </summary>
        private void LanvoTorView1_PieceMoveStart(System.Object sender, AxGarleVia._DLanvoTorViewEvents_PieceMoveStartEvent e)
        {
            //ピースを移動する際の編集モードをキャンセル
            if (Math.Abs(e.startPoint.Y - e.currentPoint.Y) > Math.Abs(e.startPoint.X - e.currentPoint.X))
            {
                //クリック位置情報のピースを取得
                Piece piece = e.piece.StartStretchSelect(e.startPoint.X, e.startPoint.Y);
                // No line is made when no piece is found, but the move is still cancelled.
                if (piece != null)
                    AddRelatedLine(ref e.piece, ref piece);
                e.cancel.Value = true;
            }
            else
                e.cancel.Value = false;
        }

        /// <summary>
        /// Handles MouseDown from the timeline control, despite the name, and only reacts to clicks
        /// on the start of a related line.
        /// </summary>
        private void frmDragDropV3_MouseDown(System.Object sender, AxGarleVia._DLanvoTorViewEvents_MouseDownEvent e)
        {
            float X = e.x;
            float Y = e.y;
            //クリック位置情報を取得する
            HitTestResult hittestresult = LanvoTorView1.HitTest(X, Y);

            //削除する関係線のあったクローン対象ピースを取得する
            Piece piece;

            if (hittestresult.ObjectType != TivObjectType.tivRelatedLineStart)
            {
                //クリック位置が関係線ではない
                return;
            }
            if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(this, "関係線を削除しますか?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
            {
                //クリックされた関係線の可変インデックスを指定するとクリックされた関係線を
                //削除、切断できる
                piece = LanvoTorView1.Items.Item(hittestresult.ItemIndex).Pieces.Item(hittestresult.PieceIndex);
                // Disconnect comes before Remove, while the index still refers to the clicked
                // line.
                piece.RelatedLines.Item(hittestresult.RelatedLineIndex).Disconnect();
                piece.RelatedLines.Remove(hittestresult.RelatedLineIndex);
            }

        }
        /// <summary>
        /// Shows the usage notes for drawing pieces, line mode, drag and drop between running
        /// copies and copying with Ctrl.
        /// </summary>
        private void picInfo_Click(System.Object sender, System.EventArgs e)
        {
            string str;
            str = "・マウスでピースを追加すると吹き出しも追加されます。\n";
            str += "・ピースを下方にドラッグすると、関係線を接続するモードに\n";
            str += "　なります。\n";
            str += "・現在起動中のサンプルから、別に起動したこのサンプルへド\n";
            str += "　ラッグドロップできます。\n";
            str += "・コントロールキーを押下したままドラッグドロップすると、\n";
            str += "　コピーになります。";
            MessageBox.Show(this, str, "このサンプルの使い方", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
