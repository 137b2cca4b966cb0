/*
 * Borderless, rounded splash window that fades in, grows a wave image to full width, then fades
 * out and closes once CloseForm has been called. ShowSplashScreen creates it either on its own
 * background STA thread with its own message loop, or on the caller's thread under Mono. The
 * static fields ms_frmSplash, ms_oThread and flagClose link the caller's thread to the splash.
 * timer1 drives opacity in both directions, and tmrWave turns the close request into a fade-out by
 * negating the opacity step.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace QuadaTo
{
	public class frmSplashScreen : System.Windows.Forms.Form
	{
		private const int TIMER_INTERVAL = 50;

		private static frmSplashScreen ms_frmSplash = null;
		public static Thread ms_oThread = null;

		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// At 0.08 per 50 ms tick the fade takes about 13 ticks; 13 × 0.08 = 1.04, which Opacity
		/// clamps to 1.
		/// </summary>
		private double m_dblOpacityIncrement = .08;
		private double m_dblOpacityDecrement = .08;

		private System.Windows.Forms.PictureBox pctWave;
		private System.Windows.Forms.Timer tmrWave;
		private System.ComponentModel.IContainer components;

		public frmSplashScreen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// generate the cutout for the splash screen    
			System.Drawing.Drawing2D.GraphicsPath aOutline = new System.Drawing.Drawing2D.GraphicsPath();

			// Each corner is a staircase of four one-pixel rows (widths 2, 3, 4, 4) that leaves
			// the outermost pixels cut away, giving rounded corners.
			aOutline.AddRectangle(new System.Drawing.Rectangle(3, 1, 2, 1));

			aOutline.AddRectangle(new System.Drawing.Rectangle(2, 2, 3, 1));

			aOutline.AddRectangle(new System.Drawing.Rectangle(1, 3, 4, 1));

			aOutline.AddRectangle(new System.Drawing.Rectangle(1, 4, 4, 1));



			// Width is already 546 here because there is no border, so the right corners start at
			// x = 541.
			aOutline.AddRectangle(new System.Drawing.Rectangle(this.Width - 5, 1, 2, 1));

			aOutline.AddRectangle(new System.Drawing.Rectangle(this.Width - 5, 2, 3, 1));

			aOutline.AddRectangle(new System.Drawing.Rectangle(this.Width - 5, 3, 4, 1));

			aOutline.AddRectangle(new System.Drawing.Rectangle(this.Width - 5, 4, 4, 1));



			aOutline.AddRectangle(new System.Drawing.Rectangle(1, this.Height - 5, 4, 1));

			aOutline.AddRectangle(new System.Drawing.Rectangle(1, this.Height - 4, 4, 1));

			aOutline.AddRectangle(new System.Drawing.Rectangle(2, this.Height - 3, 3, 1));

			aOutline.AddRectangle(new System.Drawing.Rectangle(3, this.Height - 2, 2, 1));

			

			aOutline.AddRectangle(new System.Drawing.Rectangle(this.Width - 5, this.Height - 5, 4, 1));

			aOutline.AddRectangle(new System.Drawing.Rectangle(this.Width - 5, this.Height - 4, 4, 1));

			aOutline.AddRectangle(new System.Drawing.Rectangle(this.Width - 5, this.Height - 3, 3, 1));

			aOutline.AddRectangle(new System.Drawing.Rectangle(this.Width - 5, this.Height - 2, 2, 1));

			

			// The band and two strips meet the corner pieces without overlapping, which matters
			// because a GraphicsPath fills in Alternate mode by default, and overlapping
			// rectangles would cancel each other out.
			aOutline.AddRectangle(new System.Drawing.Rectangle(0, 5, this.Width, this.Height - 10));

			aOutline.AddRectangle(new System.Drawing.Rectangle(5, 0, this.Width - 10, 5));

			aOutline.AddRectangle(new System.Drawing.Rectangle(5, this.Height - 5, this.Width - 10, 5));

             
			

			this.Region = new System.Drawing.Region(aOutline);

			// set opacity to 0 to fade it in

			this.Opacity = 0.00;

			// set the timer to on and start it

			timer1.Interval = TIMER_INTERVAL;

			timer1.Start();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pctWave = new System.Windows.Forms.PictureBox();
            this.tmrWave = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pctWave)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pctWave
            // 
            this.pctWave.BackColor = System.Drawing.Color.Transparent;
            this.pctWave.Image = global::QuadaTo.Properties.Resources.P1_round_wave1;
            this.pctWave.Location = new System.Drawing.Point(19, 19);
            this.pctWave.Name = "pctWave";
            this.pctWave.Size = new System.Drawing.Size(0, 141);
            this.pctWave.TabIndex = 1;
            this.pctWave.TabStop = false;
            // 
            // tmrWave
            // 
            this.tmrWave.Enabled = true;
            this.tmrWave.Interval = 10;
            this.tmrWave.Tick += new System.EventHandler(this.tmrWave_Tick);
            // 
            // frmSplashScreen
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.BackgroundImage = global::QuadaTo.Properties.Resources.P1_round_back1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(546, 186);
            this.Controls.Add(this.pctWave);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            ((System.ComponentModel.ISupportInitialize)(this.pctWave)).EndInit();
            this.ResumeLayout(false);
            
		}
		#endregion

		/// <summary>
		/// Returns null before the splash is created and again after a close request has been
		/// handled.
		/// </summary>
		public static frmSplashScreen SplashForm
		{
			get
			{
				return ms_frmSplash;
			}
		}

		public static void ShowSplashScreen()
		{
			// A second call is ignored while a splash exists; tmrWave_Tick clears the field after
			// closing starts, which allows a later call to create a new one.
			if (ms_frmSplash != null)
			{
				return;
			}

			// Mono's GDI+ cannot draw text from two UI threads at once (it garbles the glyphs or
			// crashes), so under Mono the splash runs on the caller's thread: its own timers fade it
			// out once the main window's message loop runs, and ms_oThread stays null.
			if (Type.GetType("Mono.Runtime") != null)
			{
				ms_frmSplash = new frmSplashScreen();
				ms_frmSplash.Show();
				return;
			}

			// show the form
			ms_oThread = new System.Threading.Thread(new ThreadStart(frmSplashScreen.ShowForm));
			
			// make the thread a background thread
			ms_oThread.IsBackground = true;

			// set the apartment state
			ms_oThread.SetApartmentState(System.Threading.ApartmentState.STA);

			// start the thread
			ms_oThread.Start();
			
		}


		/// <summary>
		/// Application.Run gives the splash its own message loop on this thread and returns when
		/// the form closes.
		/// </summary>
		private static void ShowForm()
		{
			ms_frmSplash = new frmSplashScreen();

			Application.Run(ms_frmSplash);
		}

		static bool flagClose = false;
		/// <summary>
		/// Only sets a flag, so it can be called from any thread without Invoke; the fade-out
		/// starts on the splash's own thread once the wave has reached full width.
		/// </summary>
		public static void CloseForm()
		{
			frmSplashScreen.flagClose = true;
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// fade in or fade 
			try
			{

				// A positive step fades in; after tmrWave negates it, the same addition lowers
				// Opacity, and the tick after it reaches 0 closes the form.
				if (m_dblOpacityIncrement > 0)
				{
					if (this.Opacity < 1)
					{
						this.Opacity += m_dblOpacityIncrement;
					}
				}

				else
				{
					if (this.Opacity > 0)
					{
						this.Opacity += m_dblOpacityIncrement;
					}
					else
					{
						this.Close();
					}
				}

			}
			catch
			{
				this.Close();
			}
		}

        private void tmrWave_Tick(object sender, EventArgs e)
        {
            // The wave grows 5 px per tick from 0, reaching 515 after 103 ticks, and the close
            // flag is checked only after that.
            if (pctWave.Width < 512)
            {
                pctWave.Width = pctWave.Width + 5;
            }
            else
            {
                if (frmSplashScreen.flagClose)
                {
                    if (frmSplashScreen.ms_frmSplash != null)
                    {
                        if (!frmSplashScreen.ms_frmSplash.IsDisposed)
                        {
                            frmSplashScreen.ms_frmSplash.m_dblOpacityIncrement = -frmSplashScreen.ms_frmSplash.m_dblOpacityDecrement;
                        }
                    }

                    // Clearing the statics makes later ticks do nothing and lets SplashForm report
                    // null.
                    ms_oThread = null;
                    ms_frmSplash = null;
                }
            }
        }
	}
}
