/*
 * A coloured circle with centred text that is drawn onto a bitmap, with its colour chosen by kind
 * and a lifespan that starts at MaxLife. Each instance owns a Font and a StringFormat, which
 * Dispose releases.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Diagnostics;

namespace SOLVARIO.KJTool.UIComponent
{
	public class NotifyTips : IDisposable
	{
		public const int MaxLife = 15;
		/// <summary>ヒントの種類</summary>
		public enum NotifyKind
		{
			Normal,
			Critical,
			Recover
		}

		private NotifyKind _kind;

		/// <summary>表示色</summary>
		public Color FillColor { get; set; }
		/// <summary>ヒントの種類</summary>
		public NotifyKind Kind
		{
			get { return _kind; }
			set
			{
				// The colour changes only when the kind changes; a new instance is already Normal,
				// with Orange set by the constructor, so assigning Normal to it leaves FillColor
				// as it is.
				if (_kind != value)
				{
					_kind = value;
					switch (value)
					{
						case NotifyKind.Normal:
							FillColor = Color.Orange;
							break;
						case NotifyKind.Critical:
							FillColor = Color.Red;
							break;
						case NotifyKind.Recover:
							FillColor = Color.LightGreen;
							break;
					}
				}
			}
		}
		/// <summary>存続時間</summary>
		public int LifeSpan
		{
			get { return _lifeSpan; }
			set
			{
				// The value is stored first; a value of 0 or any value other than 1 changes
				// nothing else.
				_lifeSpan = value;
				if (value == 0)
				{
					return;
				}

				// 存続時間が０になる直前にテキストを空にする
				if (value == 1)
				{
					Text = String.Empty;
				}
			}
		}
		private int _lifeSpan = MaxLife;
		public string Text { get; set; }
		public Model.Cell Cell { get; set; }
		/// <summary>座標</summary>
		public Point Location { get; set; }
		/// <summary>サイズ</summary>
		public Size Size { get; set; }

		/// <summary>初期化する</summary>
		public NotifyTips()
		{
			strFrmt = new StringFormat();
			strFrmt.Alignment = StringAlignment.Center;
			strFrmt.LineAlignment = StringAlignment.Center;

			this.FillColor = Color.Orange;
			Location = new Point(0, 0);
			Size = new Size(50, 50);

			fnt = new Font("MS UI Gothic", 15f, FontStyle.Bold);
		}

		/// <summary>キャンバスに表示する</summary>
		/// <param name="canvas"></param>
		public void Paint(Bitmap canvas)
		{
			// A new Graphics is created and disposed on each call, and the ellipse is drawn over
			// whatever the canvas already holds.
			Graphics g = Graphics.FromImage(canvas);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			Rectangle rect = new Rectangle(Location, Size);
			Brush fillBrsh = new SolidBrush(FillColor);
			g.FillEllipse(fillBrsh, rect);
			g.DrawString(Text, fnt, Brushes.Black, rect, strFrmt);
			fillBrsh.Dispose();

			g.Dispose();
		}

		/// <summary>オブジェクトを破棄する</summary>
		public void Dispose()
		{
			// A failure while disposing either object is written to Trace and is not rethrown.
			try
			{
				fnt.Dispose();
				strFrmt.Dispose();
			}
			catch (Exception e)
			{
				Trace.WriteLine(e);
			}
		}
		/// <summary>文字列描画オブジェクト</summary>
		StringFormat strFrmt;
		/// <summary>文字列描画に使用するフォント</summary>
		Font fnt;
	}
}
