/*
 * A Windows Forms demo that hosts a GarleVia timeline ActiveX view and shows mouse editing of
 * balloons attached to a piece. On Load it adds 16 rows, puts one piece on the fourth row and
 * gives it three balloons with different offsets, anchors and tracker handle settings. Two check
 * boxes then lock or unlock those balloons and switch the view between piece editing and adding
 * balloons by drag, where a finished drag on the piece pane creates a new balloon on that same
 * piece. A tooltip handler picks hint text from the hit-tested object type, and clicking the icon
 * shows usage help. The m_bFormLoaded flag, set at the end of Load, keeps the check box and drag
 * handlers from reaching rows that don't exist yet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarleVia;

namespace BalloonUI
{
	/// <summary>
	/// frmBalloonUI の概要の説明です。
	/// </summary>
	public class frmBalloonUI : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ToolTip tipInfo;
		public System.Windows.Forms.TextBox txtInfo;
		public System.Windows.Forms.CheckBox chkLock;
		public System.Windows.Forms.CheckBox chkBalloonAdd;
		public System.Windows.Forms.Label lblInfo;
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.PictureBox picInfo;
		/// <summary>
		/// The hosted ActiveX view; its initial control state is restored from the form's resources
		/// through OcxState in InitializeComponent.
		/// </summary>
		public AxGarleVia.AxLanvoTorView LanvoTorView1;

		//フォーム表示完了フラグ
		private bool m_bFormLoaded = false;
		
		public frmBalloonUI()
		{
			// Creates the controls and wires the Load, check box, click and view event handlers.
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					// components owns tipInfo, so this releases the tooltip; the child controls
					// are disposed by the base Form through its Controls collection.
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmBalloonUI));
			this.tipInfo = new System.Windows.Forms.ToolTip(this.components);
			this.picInfo = new System.Windows.Forms.PictureBox();
			this.txtInfo = new System.Windows.Forms.TextBox();
			this.chkLock = new System.Windows.Forms.CheckBox();
			this.chkBalloonAdd = new System.Windows.Forms.CheckBox();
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
			this.picInfo.Image = ((System.Drawing.Bitmap)(resources.GetObject("picInfo.Image")));
			this.picInfo.Location = new System.Drawing.Point(413, 9);
			this.picInfo.Name = "picInfo";
			this.picInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.picInfo.Size = new System.Drawing.Size(33, 33);
			this.picInfo.TabIndex = 7;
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
			this.txtInfo.Size = new System.Drawing.Size(397, 54);
			this.txtInfo.TabIndex = 1;
			this.txtInfo.Text = "吹き出しのマウス操作をサポートしています。このサンプルでは、下記の機能が実装されています。\r\n・吹き出しのトラッカの表示変更\r\n・吹き出しのドラッグによる追加\r\n・吹き出しの編集許可\r\n" +
				"";
			// 
			// chkLock
			// 
			this.chkLock.BackColor = System.Drawing.SystemColors.Control;
			this.chkLock.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkLock.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkLock.Location = new System.Drawing.Point(9, 72);
			this.chkLock.Name = "chkLock";
			this.chkLock.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkLock.Size = new System.Drawing.Size(154, 19);
			this.chkLock.TabIndex = 4;
			this.chkLock.Text = "吹き出しの編集ロック(&L)";
			this.chkLock.CheckStateChanged += new System.EventHandler(this.chkLock_CheckStateChanged);
			// 
			// chkBalloonAdd
			// 
			this.chkBalloonAdd.BackColor = System.Drawing.SystemColors.Control;
			this.chkBalloonAdd.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkBalloonAdd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkBalloonAdd.Location = new System.Drawing.Point(171, 72);
			this.chkBalloonAdd.Name = "chkBalloonAdd";
			this.chkBalloonAdd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkBalloonAdd.Size = new System.Drawing.Size(154, 19);
			this.chkBalloonAdd.TabIndex = 5;
			this.chkBalloonAdd.Text = "吹き出しの追加(&A)";
			this.chkBalloonAdd.CheckStateChanged += new System.EventHandler(this.chkBalloonAdd_CheckStateChanged);
			// 
			// lblInfo
			// 
			this.lblInfo.BackColor = System.Drawing.SystemColors.Control;
			this.lblInfo.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblInfo.Location = new System.Drawing.Point(405, 45);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblInfo.Size = new System.Drawing.Size(49, 15);
			this.lblInfo.TabIndex = 2;
			this.lblInfo.Text = "Click !";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// LanvoTorView1
			// 
			this.LanvoTorView1.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.LanvoTorView1.Location = new System.Drawing.Point(0, 99);
			this.LanvoTorView1.Name = "LanvoTorView1";
			this.LanvoTorView1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("LanvoTorView1.OcxState")));
			this.LanvoTorView1.Size = new System.Drawing.Size(460, 253);
			this.LanvoTorView1.TabIndex = 0;
			this.LanvoTorView1.RequestTipText += new AxGarleVia._DLanvoTorViewEvents_RequestTipTextEventHandler(this.LanvoTorView1_RequestTipText);
			this.LanvoTorView1.PiecePaneTrackingEnd += new AxGarleVia._DLanvoTorViewEvents_PiecePaneTrackingEndEventHandler(this.LanvoTorView1_PiecePaneTrackingEnd);
			// 
			// frmBalloonUI
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(460, 352);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.LanvoTorView1,
																		  this.picInfo,
																		  this.lblInfo,
																		  this.chkBalloonAdd,
																		  this.chkLock,
																		  this.txtInfo});
			this.Location = new System.Drawing.Point(4, 23);
			this.Name = "frmBalloonUI";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "タイムビューV3機能紹介 - 吹き出しのマウス操作";
			this.Load += new System.EventHandler(this.frmBalloonUI_Load);
			((System.ComponentModel.ISupportInitialize)(this.LanvoTorView1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop on the STA thread that the [STAThread] attribute requests, as
			// ActiveX hosting needs.
			Application.Run(new frmBalloonUI());
		}

		private void frmBalloonUI_Load(object sender, System.EventArgs e)
		{
			//■LanvoTorView1の初期設定
			LanvoTorView1.ViewTopTime = System.DateTime.Now;

			//■アイテムを16個追加
			int nIndex = 0;
			// Sixteen rows are added so that Item(4), used below and in the event handlers, always
			// exists.
			for (nIndex = 1; nIndex <= 16; nIndex++)
			{
				LanvoTorView1.Items.Add(null, null);
			}

			//■4番目のアイテムにピースを追加して、吹き出しを3個追加
			GarleVia.Piece p;

			// The handlers later reach this piece as Pieces.Item(1), so it must be the first piece
			// on the fourth row.
			p = LanvoTorView1.Items.Item(4).Pieces.Add(null, null);
			// Start is six hours after the current time, close to the ViewTopTime set above.
			p.Start = System.DateTime.Now.AddHours(6);
			// Finish is three hours after Start. For example, if Start is now + 6h, Finish is now
			// + 9h.
			p.Finish = System.Convert.ToDateTime(p.Start).AddHours(3);

			GarleVia.Balloon b1, b2, b3;
			b1 = p.Balloons.Add(null, null);
			b2 = p.Balloons.Add(null, null);
			b3 = p.Balloons.Add(null, null);

			// Called only after all three balloons are added, so each caption ends in that
			// balloon's own Index.
			SetDefaultComment(b1);
			SetDefaultComment(b2);
			SetDefaultComment(b3);

			//■1個目の吹き出しの設定
			b1.PosRelPoint.X = -125;
			// b1, b2 and b3 get offsets of (-125,-50), (80,-50) and (80,50), so the three differ
			// in the sign of X or Y.
			b1.PosRelPoint.Y = -50;
			// The first balloon hides its resize handle.
			b1.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottomRight).Hidden = true;

			//■2個目の吹き出しの設定
			b2.PosRelPoint.X = 80;
			b2.PosRelPoint.Y = -50;
			// b2 sets only the anchor's X to 100, while b3 sets both X and Y to 100.
			b2.AnchorPoint.X = 100;
			// b2 and b3 use tivSizeChangeModeAll, and b1 keeps the control's default mode.
			b2.SizeChangeMode = TivSizeChangeMode.tivSizeChangeModeAll;

			//■3個目の吹き出しの設定
			b3.PosRelPoint.X = 80;
			b3.PosRelPoint.Y = 50;
			b3.AnchorPoint.X = 100;
			b3.AnchorPoint.Y = 100;
			b3.SizeChangeMode = TivSizeChangeMode.tivSizeChangeModeAll;
			// BackColor takes an OLE color as an unsigned value, so the int from ToOle is
			// converted to UInt32.
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottomRight).HandleShape.Fill.BackColor = 
				Convert.ToUInt32(System.Drawing.ColorTranslator.ToOle(Color.Yellow));

			// b3's anchor handle is drawn as a 10 by 10 rounded rectangle instead of its default
			// shape.
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHAnchorRel).HandleShape.Shape = TivPointShape.tivPointShapeRoundRectangle;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHAnchorRel).Width = 10;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHAnchorRel).Height = 10;
			// The edge handles and three of the corner handles are both hidden and excluded from
			// hit testing, so the mouse cannot grab them either.
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHLeft).Hidden = true;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHLeft).HitTestTarget = false;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHTop).Hidden = true;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHTop).HitTestTarget = false;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHRight).Hidden = true;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHRight).HitTestTarget = false;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottom).Hidden = true;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottom).HitTestTarget = false;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHTopLeft).Hidden = true;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHTopLeft).HitTestTarget = false;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHTopRight).Hidden = true;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHTopRight).HitTestTarget = false;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottomLeft).Hidden = true;
			b3.TrackerHandles.Item(TivBalloonTrackerHandleIndexes.tivBalloonTHBottomLeft).HitTestTarget = false;

            // Set last, so the handlers that look up Item(4) and its first piece only run once
            // both exist.
            m_bFormLoaded = true;
		}

		private void SetDefaultComment(GarleVia.Balloon balNew)
		{
			// The caption is the fixed prefix followed by the Index, so a balloon with Index 2
			// shows the prefix and then 2. Balloons added by dragging are not passed here.
			balNew.Caption.Text = "吹き出し" + balNew.Index;
		}

		private void chkLock_CheckStateChanged(object sender, System.EventArgs e)
		{
			// Until Load finishes, the rows, the piece and its balloons don't exist yet, so this
			// handler does nothing.
			if (m_bFormLoaded == false)
			{
				return;
			}

			bool bLocked;

			// Any state other than Checked counts as unlocked.
			if (this.chkLock.CheckState == CheckState.Checked)
			{
				bLocked = true;
			}
			else
			{
				bLocked = false;
			}
				
			//■4番目のアイテムにあるピースの吹き出しを調べる

			// Only balloons on the first piece of the fourth row are affected. Balloons added by
			// dragging go to the same piece.
			foreach (GarleVia.Balloon bal in LanvoTorView1.Items.Item(4).Pieces.Item(1).Balloons)
			{
				// All three mouse permissions are set to the inverse of bLocked, so one check box
				// switches them together.
				bal.AllowAnchorRelMouseChange = !bLocked; //■アンカの位置編集ロック
				bal.AllowMouseMove = !bLocked; //■移動のマウス操作ロック
				bal.AllowSizeMouseChange = !bLocked; //■サイズ変更のマウス操作ロック

				//■編集モードの設定
				if (bLocked == true)
				{
					// Locked balloons are switched to display mode, and unlocked ones go back to
					// edit mode.
					bal.EditMode = GarleVia.TivMode.tivModeDisplay;
				}
				else
				{
					bal.EditMode = GarleVia.TivMode.tivModeEdit;
				}
			}
		}

		private void chkBalloonAdd_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (m_bFormLoaded == false)
			{
				return;
			}

			// When checked, piece adding and piece selection are turned off. When unchecked,
			// adding comes back and selection works by double-click only.
			if (this.chkBalloonAdd.CheckState == CheckState.Checked)
			{
				//■ピースの追加禁止
				LanvoTorView1.AllowPieceAdd = false;
				//■ピースの選択禁止
				LanvoTorView1.PieceSelectMode = TivSelectMode.tivSelectNone;
			}
			else
			{
				//■ピースの追加許可
				LanvoTorView1.AllowPieceAdd = true;
				//■ピースの選択ダブルクリックのみ
				LanvoTorView1.PieceSelectMode = TivSelectMode.tivSelectModeDblClk;
			}
		}

		/// <summary>
		/// The lock loop runs only when chkLock changes, so a balloon added here while chkLock is
		/// checked does not get the lock settings until the box is toggled again.
		/// </summary>
		private void LanvoTorView1_PiecePaneTrackingEnd(object sender, AxGarleVia._DLanvoTorViewEvents_PiecePaneTrackingEndEvent e)
		{
			if (m_bFormLoaded == false)
			{
				return;
			}

			//■4番目のアイテムにある1番目のピースに吹き出しを追加
			GarleVia.Balloon b;

			// The new balloon always goes on the first piece of the fourth row, wherever the drag
			// happened, and takes the dragged rectangle as its position and size.
			b = LanvoTorView1.Items.Item(4).Pieces.Item(1).Balloons.Add(null, null);

			//■吹き出しの位置とサイズを設定
			b.SetRect(e.topLeft, e.width, e.height);
		}

		/// <summary>
		/// This handler is not guarded by m_bFormLoaded because it reads only the event's hit
		/// result. Object types not listed in the switch leave e.tipText as the control passed it.
		/// </summary>
		private void LanvoTorView1_RequestTipText(object sender, AxGarleVia._DLanvoTorViewEvents_RequestTipTextEvent e)
		{
			//■マウスの位置により、ツールチップの内容を変更
			switch (e.result.ObjectType)
			{
				case TivObjectType.tivBalloon:
					e.tipText = "吹き出しを移動します。ダブルクリックでテキストを編集できます。";
					break;
				case TivObjectType.tivBalloonSizeUIPoint:
					e.tipText = "吹き出しのサイズを変更できます。";
					break;
				case TivObjectType.tivBalloonAnchorRelUIPoint:
					e.tipText = "吹き出しのアンカの位置を変更できます。";
					break;
				case TivObjectType.tivObjectTypeBalloonTrackerFrame:
					e.tipText = "吹き出しとアンカを移動します。";
					break;
				// The piece-pane hint points to chkBalloonAdd, whose Checked state turns piece
				// adding off.
				case TivObjectType.tivPiecePane:
					e.tipText = "「吹き出しの追加」チェックボックスをチェックすると、ドラッグで吹き出しを追加できます。";
					break;
			}
		}

		private void picInfo_Click(object sender, System.EventArgs e)
		{
			string strInfo;
			// The help lines are joined with newlines and shown together in one information
			// message box.
			strInfo = "・吹き出しのマウス操作が可能な箇所にマウスを移動すると\n";
			// The leading full-width space indents the wrapped line under its bullet.
			strInfo = strInfo + "　、操作内容をツールチップで表示します。\n";
			strInfo = strInfo + "・「吹き出しの編集ロック」チェックボックスで編集ロック\n";
			strInfo = strInfo + "　をすることができます。\n";
			strInfo = strInfo + "・「吹き出しの追加」チェックボックスをチェックすると、\n";
			strInfo = strInfo + "　ドラッグで吹き出しを追加できます。\n";
			MessageBox.Show(strInfo, "このサンプルの使い方", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
