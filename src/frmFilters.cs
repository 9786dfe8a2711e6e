/*
 * Main window of an image filter program: it loads a 24- or 32-bit RGB picture from a file or the
 * clipboard, keeps an untouched original and a working copy, runs filter objects over the working
 * copy from menu clicks, and saves the copy as JPEG or BMP. origPicture and bM are the shared
 * state: each load replaces both, every filter gets bM through renderFilter, and reset rebuilds bM
 * as a clone of origPicture. A filter reports back through two callbacks, one updating the
 * progress bar and status text and one repainting the picture box. The display size is the image
 * size times pictureScale, which is set from the zoom drop-down and reapplied on each load. The
 * Save, Properties, Edit and Filters menus stay disabled until a picture is loaded and
 * enableControls turns them on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Filters
{
	public class frmFilters: Form
	{
		/// <summary>
		/// Unaltered picture as loaded. It is never passed to a filter; it is only cloned into bM
		/// on load and on reset.
		/// </summary>
		private Image origPicture;
		/// <summary>
		/// Working copy that filters render into, the picture box shows, savePicture writes and the
		/// properties dialog inspects. It is null until the first successful load, and renderFilter
		/// and miPictureUndo_Click check for that.
		/// </summary>
		private Bitmap bM;

		#region Settings
		/// <summary>
		/// Folder the open dialog starts in: the startup path from frmFilters_Load, then the folder
		/// of the last chosen file.
		/// </summary>
		private String initialDirectory;
		/// <summary>
		/// Display zoom, where 1.0 is 100 %. It is multiplied into the image size to size the
		/// picture box, so a 640×480 picture at 0.5 gives a 320×240 box.
		/// </summary>
		private float pictureScale = 1.0f;
		#endregion

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem mnPic;
		private System.Windows.Forms.ToolStripMenuItem miOpen;
		private System.Windows.Forms.ToolStripMenuItem miSave;
		private System.Windows.Forms.ToolStripMenuItem miFilters;
		private System.Windows.Forms.ToolStripMenuItem miConvolutionFilter;
		private System.Windows.Forms.ToolStripMenuItem miDistortionFilters;
		private System.Windows.Forms.ToolStripMenuItem miTwirlFilter;
		private System.Windows.Forms.ToolStripMenuItem miDiffusionFilter;
		private System.Windows.Forms.ToolStripMenuItem miWaveFilter;
		private System.Windows.Forms.ToolStripMenuItem miBlurFilters;
		private System.Windows.Forms.ToolStripMenuItem miSharpenFilters;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.ToolStripMenuItem miEdit;
		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem miInvertFilter;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel lblRenderTime;
		private System.Windows.Forms.ToolStripContainer toolStripContainer;
		private System.Windows.Forms.ToolStripProgressBar progressBar;
		private System.Windows.Forms.ToolStripMenuItem miSharpenFilter;
		private System.Windows.Forms.ToolStripMenuItem miNoiseFilters;
		private System.Windows.Forms.ToolStripMenuItem miAddNoiseFilter;
		private System.Windows.Forms.ToolStripMenuItem miBlurFilter;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem miGreyscaleFilter;
		private System.Windows.Forms.ToolStripMenuItem miTransformFilters;
		private System.Windows.Forms.ToolStripMenuItem miHorizontalMirrorFilter;
		private System.Windows.Forms.ToolStripMenuItem miVerticalMirrorFilter;
		private System.Windows.Forms.ToolStripMenuItem miRotate180Filter;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem miExit;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.ToolStripMenuItem miAverageFilter;
		private System.Windows.Forms.ToolStripMenuItem miPictureFromClipboard;
		private System.Windows.Forms.ToolStripMenuItem miMagnifierFilter;
		private System.Windows.Forms.ToolStripMenuItem miMosaicFilter;
		private System.Windows.Forms.ToolStripMenuItem miTresholdFilter;
		private System.Windows.Forms.ToolStripStatusLabel lblFileName;
		private System.Windows.Forms.ToolStripMenuItem miPictureProperties;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem miArtisticFilters;
		private System.Windows.Forms.ToolStripMenuItem miOilPaintingEffect;
		private System.Windows.Forms.ToolStripMenuItem miGreyscaleSafeCodeFilter;
		private System.Windows.Forms.ToolStripMenuItem miGaussBlurFilter;
		private System.Windows.Forms.ToolStripMenuItem miBoxBlurFilter;
		private System.Windows.Forms.ToolStripMenuItem miLastFilter;
		private System.Windows.Forms.ToolStripMenuItem miFiltersWindow;
		private System.Windows.Forms.ToolStripMenuItem miPictureUndo;
		private System.Windows.Forms.ToolStripMenuItem miRemoveNoiseFilter;
		/// <summary>
		/// Drop-down in the status strip whose text mirrors the chosen zoom item.
		/// </summary>
		private System.Windows.Forms.ToolStripDropDownButton scaleStrip;
		private System.Windows.Forms.ToolStripMenuItem mi500Percent;
		private System.Windows.Forms.ToolStripMenuItem mi200Percent;
		private System.Windows.Forms.ToolStripMenuItem mi100Percent;
		private System.Windows.Forms.ToolStripMenuItem mi75Percent;
		private System.Windows.Forms.ToolStripMenuItem mi50Percent;
		private System.Windows.Forms.ToolStripMenuItem mi25Percent;
		private System.Windows.Forms.ToolStripMenuItem mi10Percent;
		private System.Windows.Forms.ToolStripMenuItem miColorBalanceFilter;
		private System.Windows.Forms.ToolStripMenuItem miUndo;
		private System.Windows.Forms.ToolStripMenuItem miRedo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem miSettings;
		private System.Windows.Forms.ToolStripMenuItem miMotionBlurFilter;

		/// <summary>
		/// Konstruktor
		/// </summary>
		public frmFilters()
		{
			InitializeComponent();
		}
		/// <summary>
		///  Azok a menuk engedélyezve, mikor már betöltöttünk egy képet
		/// </summary>
		private void enableControls()
		{
			// Sub-items inside these menus keep their own Enabled flags from InitializeComponent,
			// so items disabled there stay disabled.
			miSave.Enabled				= true;
			miPictureProperties.Enabled	= true;
			miEdit.Enabled				= true;
			miFilters.Enabled			= true;
		}
		private void renderFilter(IFilter filter)
		{
			// With no picture loaded the click does nothing. The filter gets the working bitmap
			// plus both callbacks; since filter_Finished only repaints the picture box, the
			// changes Render makes to bM are what appears on screen.
			if (bM != null)
				filter.Render(bM,
					new ProgressEventHandler(filter_InProgress),
					new FinishedEventHandler(filter_Finished));				
		}


		/// <summary>
		/// A főablak betöltéséhez szükséges alapbeállítások
		/// </summary>
		private void frmFilters_Load(object sender, EventArgs e)
		{
			//A jelenlegi könyvtár
			initialDirectory = Application.StartupPath;
		}
		/// <summary>
		/// Fájlból kép betöltése
		/// </summary>
		/// <param name="fileName">A fájlneve, amelyből betöltjük a képet</param>
		private void loadPicture(String fileName)
		{
			try
			{
				// Image.FromFile throws for a missing or unreadable file, and the catch below
				// turns that into the error box, leaving the current picture in place.
				Image picture = Image.FromFile(fileName);

				// Only 24-bit and 32-bit RGB pictures are accepted. Any other pixel format ends in
				// the error box below, and origPicture, bM and the display stay as they were.
				if (picture.PixelFormat != System.Drawing.Imaging.PixelFormat.Format24bppRgb
					&& picture.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppRgb)
					throw new Exception("Nem 24 bites vagy 32 bites rgb képformátum.");
				// The former pictures are disposed, so that they hold no file and no GDI memory.
				if (origPicture != null) origPicture.Dispose();
				origPicture = picture;

				if (bM != null) bM.Dispose();
				// A clone, so filters change only bM and origPicture stays available for reset;
				// the cast relies on the clone of a raster image being a Bitmap.
				bM = (Bitmap)origPicture.Clone();
				pictureBox.Image = bM;
				//Képméret beállítása
				pictureBox.Size = new Size((int)(bM.Width * pictureScale), (int)(bM.Height * pictureScale));
				// A szűrési idő "nyugtázása"
				lblRenderTime.Text = "";
				//A képfájl nevének beállítása
				lblFileName.Text = fileName;
				//Engedélyezetté téve a további lehetőségeket
				enableControls();
			}
			catch (Exception ex)
			{
				// enableControls is not reached on this path, so the menus keep their previous
				// state.
				MessageBox.Show("Hibás képfájl!\nMessage: " + ex.Message + "\nSource: " + ex.Source, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Fájlba mentés
		/// </summary>
		/// <param name="fileName">A fájl neve, amibe mentünk</param>
		/// <param name="filterIndex">Szűrő index</param>
		private void savePicture(String fileName, int filterIndex)
		{
			ISaveImage sI = null;
			// filterIndex is the save dialog's 1-based FilterIndex: 1 is the JPEG entry and 2 the
			// BMP entry, and any other value writes nothing. The format follows the chosen entry,
			// not the extension typed into the file name.
			switch (filterIndex)
			{
				case 1:
					sI = new SaveJPEG();
					sI.SaveImage(fileName, bM);
					break;
				case 2:
					sI = new SaveBMP();
					sI.SaveImage(fileName, bM);
					break;
			}

		}



		#region Esemény kezelők
		private void filter_InProgress(object sender, ProgressEventArgs e)
		{
            // Progress is a fraction scaled to the bar's default 0–100 range, so 0.42 becomes 42;
            // a fraction outside 0 to 1 would give a value the bar rejects with an
            // ArgumentOutOfRangeException.
            progressBar.Value = (int) (e.Progress * 100.0f);
			lblRenderTime.Text = e.Message;
            // Refresh repaints the strip at once instead of waiting for a later paint message.
            statusStrip.Refresh();
		}

		private void filter_Finished(object sender, EventArgs e)
		{
			//A kép visszütése
			pictureBox.Refresh();
		}
		#endregion

		#region Menuk eseménykezelői
		private void miOpen_Click(object sender, EventArgs e)
		{
			//Kiválasztjuk a dialógus kezdő könyvtárát a legutóbb megnyitott könyvtárra
			openFileDialog.InitialDirectory = initialDirectory;
			DialogResult rOpen = openFileDialog.ShowDialog();
			//Ha sikeres a könyvtárválasztás, akkor betöltjük a képet
			if (rOpen == DialogResult.OK)
			{
				// The initial directory below is updated after this call whether or not
				// loadPicture accepted the file.
				loadPicture(openFileDialog.FileName);
				//Ha betöltöttük a fájlt, akkor a következő megnyitás ugyan ott történjen
				initialDirectory = new FileInfo(openFileDialog.FileName).DirectoryName;
			}
		}
		private void miSave_Click(object sender, EventArgs e)
		{
			DialogResult rSave = saveFileDialog.ShowDialog();
			if (rSave == DialogResult.OK)
			{
				savePicture(saveFileDialog.FileName,
							saveFileDialog.FilterIndex );
				
			}
		}
		private void miPictureUndo_Click(object sender, EventArgs e)
		{
			if (bM == null) return;
			// The box is detached before bM is disposed so it never paints a disposed bitmap. The
			// fresh clone discards every filter applied since the load.
			pictureBox.Image = null;
			bM.Dispose();
			bM = (Bitmap)origPicture.Clone();
			pictureBox.Image = bM;
			lblRenderTime.Text = "";
		}
		private void miInverz_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterInvert());
		}
		private void miConvolutionFilter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterConvolution());
		}
		private void miGreyscaleFilter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterGreyscale());
		}
		private void miHorizontalMirrorFilter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterVerticalMirror());
		}
		private void miVerticalMirrorFilter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterHorizontalMirror());
		}
		private void miRotate180Filter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterRotate180());
		}
		private void miTwirlFilter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterTwirl());
		}
		private void miDiffusionFilter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterDiffusion());
		}
		private void miWaveFilter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterWaves());
		}
		private void miExit_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void miAverageFilter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterAverage());
		}
		private void miMagnifierFilter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterMagnifier());
		}
		private void miMosaicFilter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterMosaic());
		}
		private void miTresholdFilter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterTreshold());
		}
		private void miGreyscaleSafeCodeFilter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterGreyscaleSafecode());
		}
		private void miAddNoiseFilter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterAddNoise());
		}
		private void miColorBalanceFilter_Click(object sender, EventArgs e)
		{
			renderFilter(new FilterColorBalance());
		}
		#endregion

		private void miBlurFilter_Click(object sender, EventArgs e)
		{
			
		}

		private void miGaussBlurFilter_Click(object sender, EventArgs e)
		{

		}

		private void miBoxBlurFilter_Click(object sender, EventArgs e)
		{

		}

		private void miLastFilter_Click(object sender, EventArgs e)
		{

		}

		private void miFiltersWindow_Click(object sender, EventArgs e)
		{

		}

		private void miRemoveNoiseFilter_Click(object sender, EventArgs e)
		{

		}

		private void miPictureFromClipboard_Click(object sender, EventArgs e)
		{
			if (Clipboard.ContainsImage())
			{
				try
				{
					// Same format check and state changes as loadPicture, with a fixed label text
					// instead of a file name; initialDirectory is left unchanged.
					Image picture = Clipboard.GetImage();
					if (picture.PixelFormat != System.Drawing.Imaging.PixelFormat.Format24bppRgb
						&& picture.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppRgb)
						throw new Exception("Nem 24 bites vagy 32 bites rgb képformátum.");
					if (origPicture != null) origPicture.Dispose();
					origPicture = picture;

					if (bM != null) bM.Dispose();
					bM = (Bitmap)origPicture.Clone();
					pictureBox.Image = bM;
					//Képméret beállítása
					pictureBox.Size = new Size((int)(bM.Width * pictureScale), (int)(bM.Height * pictureScale));
					// A szűrési idő "nyugtázása"
					lblRenderTime.Text = "";
					//A képfájl nevének beállítása
					lblFileName.Text = "Vágólapról beillesztve";
					//Engedélyezetté téve a további lehetőségeket
					enableControls();
				}
				catch (Exception ex)
				{
					MessageBox.Show("Hibás képfájl!\nMessage: " + ex.Message + "\nSource: " + ex.Source, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				MessageBox.Show("Nincs kép a vágólapon!");
			}
		}

		private void miPictureProperties_Click(object sender, EventArgs e)
		{
			// Receives the status label text (a path or the clipboard label) and the current
			// working bitmap, so it sees the filtered state rather than origPicture.
			frmPictureProperties pP = new frmPictureProperties(lblFileName.Text, bM);
			pP.ShowDialog();
		}

		private void miXPercent_Click(object sender, EventArgs e)
		{
			scaleStrip.Text = ((ToolStripMenuItem)sender).Text;
			String sc = ((ToolStripMenuItem)sender).Text;
			// All seven zoom items share this handler. The number before the first space of the
			// item text is the percent, so "75 %" gives 75 and a scale of 0.75. Without a picture
			// the scale is only stored and applied at the next load.
			int x = Convert.ToInt32(sc.Split(' ')[0]);
			pictureScale = x / 100.0f;
			if (bM != null)
			{
				pictureBox.Size = new Size((int)(bM.Width * pictureScale), (int)(bM.Height * pictureScale));
			}
		}

		private void miSettings_Click(object sender, EventArgs e)
		{
			frmSettings fS = new frmSettings();
			// The dialog is shown modally and nothing is read back from it here.
			fS.ShowDialog();
		}

		protected override void Dispose(bool disposing)
		{
			// Standard designer pattern: components is disposed only on an explicit Dispose, not
			// from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the window. Save, Properties, Edit and Filters start disabled until
		/// enableControls runs. The picture box sits in an auto-scrolling panel with Zoom sizing,
		/// so a box larger than the panel scrolls. The open dialog lists JPEG, BMP, PNG and TIFF,
		/// while the save dialog lists only the JPEG and BMP entries savePicture handles. The seven
		/// zoom items share miXPercent_Click. Layout is suspended while the controls are built and
		/// resumed at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFilters));
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.mnPic = new System.Windows.Forms.ToolStripMenuItem();
			this.miOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.miPictureFromClipboard = new System.Windows.Forms.ToolStripMenuItem();
			this.miSave = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.miPictureProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.miExit = new System.Windows.Forms.ToolStripMenuItem();
			this.miEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.miUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.miRedo = new System.Windows.Forms.ToolStripMenuItem();
			this.miPictureUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.miSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.miFilters = new System.Windows.Forms.ToolStripMenuItem();
			this.miLastFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miFiltersWindow = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.miBlurFilters = new System.Windows.Forms.ToolStripMenuItem();
			this.miAverageFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miMotionBlurFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miBlurFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miGaussBlurFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miBoxBlurFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miSharpenFilters = new System.Windows.Forms.ToolStripMenuItem();
			this.miSharpenFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miArtisticFilters = new System.Windows.Forms.ToolStripMenuItem();
			this.miOilPaintingEffect = new System.Windows.Forms.ToolStripMenuItem();
			this.miDistortionFilters = new System.Windows.Forms.ToolStripMenuItem();
			this.miWaveFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miMosaicFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miMagnifierFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miTwirlFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miDiffusionFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miNoiseFilters = new System.Windows.Forms.ToolStripMenuItem();
			this.miAddNoiseFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miRemoveNoiseFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.miTransformFilters = new System.Windows.Forms.ToolStripMenuItem();
			this.miHorizontalMirrorFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miVerticalMirrorFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miRotate180Filter = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.miInvertFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miConvolutionFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miTresholdFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miColorBalanceFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miGreyscaleFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.miGreyscaleSafeCodeFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.panel = new System.Windows.Forms.Panel();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.scaleStrip = new System.Windows.Forms.ToolStripDropDownButton();
			this.mi500Percent = new System.Windows.Forms.ToolStripMenuItem();
			this.mi200Percent = new System.Windows.Forms.ToolStripMenuItem();
			this.mi100Percent = new System.Windows.Forms.ToolStripMenuItem();
			this.mi75Percent = new System.Windows.Forms.ToolStripMenuItem();
			this.mi50Percent = new System.Windows.Forms.ToolStripMenuItem();
			this.mi25Percent = new System.Windows.Forms.ToolStripMenuItem();
			this.mi10Percent = new System.Windows.Forms.ToolStripMenuItem();
			this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.lblRenderTime = new System.Windows.Forms.ToolStripStatusLabel();
			this.lblFileName = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.menuStrip.SuspendLayout();
			this.panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.statusStrip.SuspendLayout();
			this.toolStripContainer.BottomToolStripPanel.SuspendLayout();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnPic,
				this.miEdit,
				this.miFilters});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Padding = new System.Windows.Forms.Padding(3, 2, 0, 2);
			this.menuStrip.Size = new System.Drawing.Size(644, 24);
			this.menuStrip.TabIndex = 0;
			this.menuStrip.Text = "menuStrip1";
			// 
			// mnPic
			// 
			this.mnPic.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miOpen,
				this.miPictureFromClipboard,
				this.miSave,
				this.toolStripSeparator5,
				this.miPictureProperties,
				this.toolStripSeparator4,
				this.miExit});
			this.mnPic.Name = "mnPic";
			this.mnPic.Size = new System.Drawing.Size(37, 20);
			this.mnPic.Text = "Kép";
			// 
			// miOpen
			// 
			this.miOpen.Name = "miOpen";
			this.miOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.miOpen.Size = new System.Drawing.Size(186, 22);
			this.miOpen.Text = "Megnyitás...";
			this.miOpen.Click += new System.EventHandler(this.miOpen_Click);
			// 
			// miPictureFromClipboard
			// 
			this.miPictureFromClipboard.Name = "miPictureFromClipboard";
			this.miPictureFromClipboard.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.miPictureFromClipboard.Size = new System.Drawing.Size(186, 22);
			this.miPictureFromClipboard.Text = "Vágólapról";
			this.miPictureFromClipboard.Click += new System.EventHandler(this.miPictureFromClipboard_Click);
			// 
			// miSave
			// 
			this.miSave.Enabled = false;
			this.miSave.Name = "miSave";
			this.miSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.miSave.Size = new System.Drawing.Size(186, 22);
			this.miSave.Text = "Mentés...";
			this.miSave.Click += new System.EventHandler(this.miSave_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(183, 6);
			// 
			// miPictureProperties
			// 
			this.miPictureProperties.Enabled = false;
			this.miPictureProperties.Name = "miPictureProperties";
			this.miPictureProperties.Size = new System.Drawing.Size(186, 22);
			this.miPictureProperties.Text = "Kép tulajdonságai...";
			this.miPictureProperties.Click += new System.EventHandler(this.miPictureProperties_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(183, 6);
			// 
			// miExit
			// 
			this.miExit.Name = "miExit";
			this.miExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
			this.miExit.Size = new System.Drawing.Size(186, 22);
			this.miExit.Text = "Kilépés";
			this.miExit.Click += new System.EventHandler(this.miExit_Click);
			// 
			// miEdit
			// 
			this.miEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miUndo,
				this.miRedo,
				this.miPictureUndo,
				this.toolStripSeparator6,
				this.miSettings});
			this.miEdit.Enabled = false;
			this.miEdit.Name = "miEdit";
			this.miEdit.Size = new System.Drawing.Size(76, 20);
			this.miEdit.Text = "Szerkesztés";
			// 
			// miUndo
			// 
			this.miUndo.Enabled = false;
			this.miUndo.Name = "miUndo";
			this.miUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.miUndo.Size = new System.Drawing.Size(181, 22);
			this.miUndo.Text = "Visszavonás";
			this.miUndo.ToolTipText = "Még nem implementált funkció!";
			// 
			// miRedo
			// 
			this.miRedo.Enabled = false;
			this.miRedo.Name = "miRedo";
			this.miRedo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
			this.miRedo.Size = new System.Drawing.Size(181, 22);
			this.miRedo.Text = "Ismét";
			this.miRedo.ToolTipText = "Még nem implementált funkció!";
			// 
			// miPictureUndo
			// 
			this.miPictureUndo.Name = "miPictureUndo";
			this.miPictureUndo.Size = new System.Drawing.Size(181, 22);
			this.miPictureUndo.Text = "Kép visszaállítása";
			this.miPictureUndo.Click += new System.EventHandler(this.miPictureUndo_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(178, 6);
			// 
			// miSettings
			// 
			this.miSettings.Name = "miSettings";
			this.miSettings.Size = new System.Drawing.Size(181, 22);
			this.miSettings.Text = "Beállítások...";
			this.miSettings.Click += new System.EventHandler(this.miSettings_Click);
			// 
			// miFilters
			// 
			this.miFilters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miLastFilter,
				this.miFiltersWindow,
				this.toolStripSeparator2,
				this.miBlurFilters,
				this.miSharpenFilters,
				this.miArtisticFilters,
				this.miDistortionFilters,
				this.miNoiseFilters,
				this.toolStripSeparator1,
				this.miTransformFilters,
				this.toolStripSeparator3,
				this.miInvertFilter,
				this.miConvolutionFilter,
				this.miTresholdFilter,
				this.miColorBalanceFilter,
				this.miGreyscaleFilter,
				this.miGreyscaleSafeCodeFilter});
			this.miFilters.Enabled = false;
			this.miFilters.Name = "miFilters";
			this.miFilters.Size = new System.Drawing.Size(51, 20);
			this.miFilters.Text = "Szűrők";
			// 
			// miLastFilter
			// 
			this.miLastFilter.Enabled = false;
			this.miLastFilter.Name = "miLastFilter";
			this.miLastFilter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
			this.miLastFilter.Size = new System.Drawing.Size(259, 22);
			this.miLastFilter.Text = "Legutóbbi szűrő újra";
			this.miLastFilter.ToolTipText = "Még nem implementált funkció!";
			this.miLastFilter.Click += new System.EventHandler(this.miLastFilter_Click);
			// 
			// miFiltersWindow
			// 
			this.miFiltersWindow.Enabled = false;
			this.miFiltersWindow.Name = "miFiltersWindow";
			this.miFiltersWindow.Size = new System.Drawing.Size(259, 22);
			this.miFiltersWindow.Text = "Szűrők listája ablak";
			this.miFiltersWindow.ToolTipText = "Még nem implementált funkció!";
			this.miFiltersWindow.Click += new System.EventHandler(this.miFiltersWindow_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(256, 6);
			// 
			// miBlurFilters
			// 
			this.miBlurFilters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miAverageFilter,
				this.miMotionBlurFilter,
				this.miBlurFilter,
				this.miGaussBlurFilter,
				this.miBoxBlurFilter});
			this.miBlurFilters.Name = "miBlurFilters";
			this.miBlurFilters.Size = new System.Drawing.Size(259, 22);
			this.miBlurFilters.Text = "Elmosás";
			// 
			// miAverageFilter
			// 
			this.miAverageFilter.Image = global::Filters.Properties.Resources.FilterAverage;
			this.miAverageFilter.Name = "miAverageFilter";
			this.miAverageFilter.Size = new System.Drawing.Size(198, 22);
			this.miAverageFilter.Text = "Átlagolás";
			this.miAverageFilter.Click += new System.EventHandler(this.miAverageFilter_Click);
			// 
			// miMotionBlurFilter
			// 
			this.miMotionBlurFilter.Name = "miMotionBlurFilter";
			this.miMotionBlurFilter.Size = new System.Drawing.Size(198, 22);
			this.miMotionBlurFilter.Text = "Egyirányú elmosódás...";
			this.miMotionBlurFilter.Visible = false;
			// 
			// miBlurFilter
			// 
			this.miBlurFilter.Enabled = false;
			this.miBlurFilter.Image = global::Filters.Properties.Resources.FilterBlur;
			this.miBlurFilter.Name = "miBlurFilter";
			this.miBlurFilter.Size = new System.Drawing.Size(198, 22);
			this.miBlurFilter.Text = "Elmosás";
			this.miBlurFilter.ToolTipText = "Még nem implementált funkció!";
			this.miBlurFilter.Click += new System.EventHandler(this.miBlurFilter_Click);
			// 
			// miGaussBlurFilter
			// 
			this.miGaussBlurFilter.Enabled = false;
			this.miGaussBlurFilter.Image = global::Filters.Properties.Resources.FilterGaussianBlur;
			this.miGaussBlurFilter.Name = "miGaussBlurFilter";
			this.miGaussBlurFilter.Size = new System.Drawing.Size(198, 22);
			this.miGaussBlurFilter.Text = "Gauss elmosás...";
			this.miGaussBlurFilter.ToolTipText = "Még nem implementált funkció!";
			this.miGaussBlurFilter.Click += new System.EventHandler(this.miGaussBlurFilter_Click);
			// 
			// miBoxBlurFilter
			// 
			this.miBoxBlurFilter.Enabled = false;
			this.miBoxBlurFilter.Image = global::Filters.Properties.Resources.FilterBoxBlur;
			this.miBoxBlurFilter.Name = "miBoxBlurFilter";
			this.miBoxBlurFilter.Size = new System.Drawing.Size(198, 22);
			this.miBoxBlurFilter.Text = "Téglalap elmosás...";
			this.miBoxBlurFilter.ToolTipText = "Még nem implementált funkció!";
			this.miBoxBlurFilter.Click += new System.EventHandler(this.miBoxBlurFilter_Click);
			// 
			// miSharpenFilters
			// 
			this.miSharpenFilters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miSharpenFilter});
			this.miSharpenFilters.Enabled = false;
			this.miSharpenFilters.Name = "miSharpenFilters";
			this.miSharpenFilters.Size = new System.Drawing.Size(259, 22);
			this.miSharpenFilters.Text = "Élesítés";
			this.miSharpenFilters.ToolTipText = "Még nem implementált funkció!";
			// 
			// miSharpenFilter
			// 
			this.miSharpenFilter.Enabled = false;
			this.miSharpenFilter.Name = "miSharpenFilter";
			this.miSharpenFilter.Size = new System.Drawing.Size(121, 22);
			this.miSharpenFilter.Text = "Élesítés";
			this.miSharpenFilter.ToolTipText = "Még nem implementált funkció!";
			// 
			// miArtisticFilters
			// 
			this.miArtisticFilters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miOilPaintingEffect});
			this.miArtisticFilters.Enabled = false;
			this.miArtisticFilters.Name = "miArtisticFilters";
			this.miArtisticFilters.Size = new System.Drawing.Size(259, 22);
			this.miArtisticFilters.Text = "Művészi";
			this.miArtisticFilters.ToolTipText = "Még nem implementált funkció!";
			// 
			// miOilPaintingEffect
			// 
			this.miOilPaintingEffect.Enabled = false;
			this.miOilPaintingEffect.Name = "miOilPaintingEffect";
			this.miOilPaintingEffect.Size = new System.Drawing.Size(161, 22);
			this.miOilPaintingEffect.Text = "Olajfestmény...";
			this.miOilPaintingEffect.ToolTipText = "Még nem implementált funkció!";
			// 
			// miDistortionFilters
			// 
			this.miDistortionFilters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miWaveFilter,
				this.miMosaicFilter,
				this.miMagnifierFilter,
				this.miTwirlFilter,
				this.miDiffusionFilter});
			this.miDistortionFilters.Name = "miDistortionFilters";
			this.miDistortionFilters.Size = new System.Drawing.Size(259, 22);
			this.miDistortionFilters.Text = "Torzítás";
			// 
			// miWaveFilter
			// 
			this.miWaveFilter.Image = global::Filters.Properties.Resources.FilterWaves;
			this.miWaveFilter.Name = "miWaveFilter";
			this.miWaveFilter.Size = new System.Drawing.Size(141, 22);
			this.miWaveFilter.Text = "Hullámok";
			this.miWaveFilter.Click += new System.EventHandler(this.miWaveFilter_Click);
			// 
			// miMosaicFilter
			// 
			this.miMosaicFilter.Image = global::Filters.Properties.Resources.FilterMosaic;
			this.miMosaicFilter.Name = "miMosaicFilter";
			this.miMosaicFilter.Size = new System.Drawing.Size(141, 22);
			this.miMosaicFilter.Text = "Mozaik...";
			this.miMosaicFilter.Click += new System.EventHandler(this.miMosaicFilter_Click);
			// 
			// miMagnifierFilter
			// 
			this.miMagnifierFilter.Image = global::Filters.Properties.Resources.FilterMagnifier;
			this.miMagnifierFilter.Name = "miMagnifierFilter";
			this.miMagnifierFilter.Size = new System.Drawing.Size(141, 22);
			this.miMagnifierFilter.Text = "Nagyító...";
			this.miMagnifierFilter.Click += new System.EventHandler(this.miMagnifierFilter_Click);
			// 
			// miTwirlFilter
			// 
			this.miTwirlFilter.Image = global::Filters.Properties.Resources.FilterTwirl;
			this.miTwirlFilter.Name = "miTwirlFilter";
			this.miTwirlFilter.Size = new System.Drawing.Size(141, 22);
			this.miTwirlFilter.Text = "Örvény...";
			this.miTwirlFilter.Click += new System.EventHandler(this.miTwirlFilter_Click);
			// 
			// miDiffusionFilter
			// 
			this.miDiffusionFilter.Image = global::Filters.Properties.Resources.FilterDiffuse;
			this.miDiffusionFilter.Name = "miDiffusionFilter";
			this.miDiffusionFilter.Size = new System.Drawing.Size(141, 22);
			this.miDiffusionFilter.Text = "Szóródás...";
			this.miDiffusionFilter.Click += new System.EventHandler(this.miDiffusionFilter_Click);
			// 
			// miNoiseFilters
			// 
			this.miNoiseFilters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miAddNoiseFilter,
				this.miRemoveNoiseFilter});
			this.miNoiseFilters.Name = "miNoiseFilters";
			this.miNoiseFilters.Size = new System.Drawing.Size(259, 22);
			this.miNoiseFilters.Text = "Zaj";
			this.miNoiseFilters.ToolTipText = "Még nem implementált funkció!";
			// 
			// miAddNoiseFilter
			// 
			this.miAddNoiseFilter.Image = global::Filters.Properties.Resources.FilterAddNoise;
			this.miAddNoiseFilter.Name = "miAddNoiseFilter";
			this.miAddNoiseFilter.Size = new System.Drawing.Size(172, 22);
			this.miAddNoiseFilter.Text = "Zaj hozzáadása...";
			this.miAddNoiseFilter.Click += new System.EventHandler(this.miAddNoiseFilter_Click);
			// 
			// miRemoveNoiseFilter
			// 
			this.miRemoveNoiseFilter.Enabled = false;
			this.miRemoveNoiseFilter.Image = global::Filters.Properties.Resources.FilterRemoveNoise;
			this.miRemoveNoiseFilter.Name = "miRemoveNoiseFilter";
			this.miRemoveNoiseFilter.Size = new System.Drawing.Size(172, 22);
			this.miRemoveNoiseFilter.Text = "Zaj elvétele...";
			this.miRemoveNoiseFilter.ToolTipText = "Még nem implementált funkció!";
			this.miRemoveNoiseFilter.Click += new System.EventHandler(this.miRemoveNoiseFilter_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(256, 6);
			// 
			// miTransformFilters
			// 
			this.miTransformFilters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.miHorizontalMirrorFilter,
				this.miVerticalMirrorFilter,
				this.miRotate180Filter});
			this.miTransformFilters.Name = "miTransformFilters";
			this.miTransformFilters.Size = new System.Drawing.Size(259, 22);
			this.miTransformFilters.Text = "Tükrözés/Forgatás";
			// 
			// miHorizontalMirrorFilter
			// 
			this.miHorizontalMirrorFilter.Image = global::Filters.Properties.Resources.FilterHorizontalMirror;
			this.miHorizontalMirrorFilter.Name = "miHorizontalMirrorFilter";
			this.miHorizontalMirrorFilter.Size = new System.Drawing.Size(184, 22);
			this.miHorizontalMirrorFilter.Text = "Vízszintes tükrözés";
			this.miHorizontalMirrorFilter.Click += new System.EventHandler(this.miHorizontalMirrorFilter_Click);
			// 
			// miVerticalMirrorFilter
			// 
			this.miVerticalMirrorFilter.Image = global::Filters.Properties.Resources.FilterVerticalMirror;
			this.miVerticalMirrorFilter.Name = "miVerticalMirrorFilter";
			this.miVerticalMirrorFilter.Size = new System.Drawing.Size(184, 22);
			this.miVerticalMirrorFilter.Text = "Függőleges tükrözés";
			this.miVerticalMirrorFilter.Click += new System.EventHandler(this.miVerticalMirrorFilter_Click);
			// 
			// miRotate180Filter
			// 
			this.miRotate180Filter.Image = global::Filters.Properties.Resources.FilterRotate180;
			this.miRotate180Filter.Name = "miRotate180Filter";
			this.miRotate180Filter.Size = new System.Drawing.Size(184, 22);
			this.miRotate180Filter.Text = "Forgatás 180°-kal";
			this.miRotate180Filter.Click += new System.EventHandler(this.miRotate180Filter_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(256, 6);
			// 
			// miInvertFilter
			// 
			this.miInvertFilter.Image = global::Filters.Properties.Resources.FilterInvert;
			this.miInvertFilter.Name = "miInvertFilter";
			this.miInvertFilter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
			this.miInvertFilter.Size = new System.Drawing.Size(259, 22);
			this.miInvertFilter.Text = "Inverz";
			this.miInvertFilter.Click += new System.EventHandler(this.miInverz_Click);
			// 
			// miConvolutionFilter
			// 
			this.miConvolutionFilter.Image = global::Filters.Properties.Resources.FilterConvolution;
			this.miConvolutionFilter.Name = "miConvolutionFilter";
			this.miConvolutionFilter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
			this.miConvolutionFilter.Size = new System.Drawing.Size(259, 22);
			this.miConvolutionFilter.Text = "Konvolúciós szűrők...";
			this.miConvolutionFilter.Click += new System.EventHandler(this.miConvolutionFilter_Click);
			// 
			// miTresholdFilter
			// 
			this.miTresholdFilter.Image = global::Filters.Properties.Resources.FilterTreshold;
			this.miTresholdFilter.Name = "miTresholdFilter";
			this.miTresholdFilter.Size = new System.Drawing.Size(259, 22);
			this.miTresholdFilter.Text = "Küszöbérték...";
			this.miTresholdFilter.Click += new System.EventHandler(this.miTresholdFilter_Click);
			// 
			// miColorBalanceFilter
			// 
			this.miColorBalanceFilter.Enabled = false;
			this.miColorBalanceFilter.Image = global::Filters.Properties.Resources.FilterColorBalance;
			this.miColorBalanceFilter.Name = "miColorBalanceFilter";
			this.miColorBalanceFilter.Size = new System.Drawing.Size(259, 22);
			this.miColorBalanceFilter.Text = "Színegyensúly...";
			this.miColorBalanceFilter.ToolTipText = "Még nem implementált funkció!";
			this.miColorBalanceFilter.Click += new System.EventHandler(this.miColorBalanceFilter_Click);
			// 
			// miGreyscaleFilter
			// 
			this.miGreyscaleFilter.Image = global::Filters.Properties.Resources.FilterGreyscale;
			this.miGreyscaleFilter.Name = "miGreyscaleFilter";
			this.miGreyscaleFilter.ShortcutKeyDisplayString = "";
			this.miGreyscaleFilter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
			this.miGreyscaleFilter.Size = new System.Drawing.Size(259, 22);
			this.miGreyscaleFilter.Text = "Szürkeárnyalatos";
			this.miGreyscaleFilter.Click += new System.EventHandler(this.miGreyscaleFilter_Click);
			// 
			// miGreyscaleSafeCodeFilter
			// 
			this.miGreyscaleSafeCodeFilter.Image = global::Filters.Properties.Resources.FilterGreyscaleSafecode;
			this.miGreyscaleSafeCodeFilter.Name = "miGreyscaleSafeCodeFilter";
			this.miGreyscaleSafeCodeFilter.Size = new System.Drawing.Size(259, 22);
			this.miGreyscaleSafeCodeFilter.Text = "Szürkeárnyalatos (menedzselt kódú)";
			this.miGreyscaleSafeCodeFilter.Click += new System.EventHandler(this.miGreyscaleSafeCodeFilter_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "JPEG képfájl (*.jpg; *.jpeg)|*.jpg;*.jpeg|BMP képfájl (*.bmp)|*.bmp|PNG képfájl (*.png)|*.png|TIFF képfájl (*.tif; *.tiff)|*.tif;*.tiff";
			// 
			// panel
			// 
			this.panel.AutoScroll = true;
			this.panel.Controls.Add(this.pictureBox);
			this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel.Location = new System.Drawing.Point(0, 0);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(644, 426);
			this.panel.TabIndex = 1;
			// 
			// pictureBox
			// 
			this.pictureBox.Location = new System.Drawing.Point(0, 0);
			this.pictureBox.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(204, 144);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			// 
			// statusStrip
			// 
			this.statusStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.scaleStrip,
				this.progressBar,
				this.lblRenderTime,
				this.lblFileName});
			this.statusStrip.Location = new System.Drawing.Point(0, 0);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(644, 22);
			this.statusStrip.TabIndex = 1;
			this.statusStrip.Text = "statusStrip1";
			// 
			// scaleStrip
			// 
			this.scaleStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.scaleStrip.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mi500Percent,
				this.mi200Percent,
				this.mi100Percent,
				this.mi75Percent,
				this.mi50Percent,
				this.mi25Percent,
				this.mi10Percent});
			this.scaleStrip.Image = ((System.Drawing.Image)(resources.GetObject("scaleStrip.Image")));
			this.scaleStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.scaleStrip.Name = "scaleStrip";
			this.scaleStrip.Size = new System.Drawing.Size(52, 20);
			this.scaleStrip.Text = "100 %";
			// 
			// mi500Percent
			// 
			this.mi500Percent.Name = "mi500Percent";
			this.mi500Percent.Size = new System.Drawing.Size(117, 22);
			this.mi500Percent.Text = "500 %";
			this.mi500Percent.Click += new System.EventHandler(this.miXPercent_Click);
			// 
			// mi200Percent
			// 
			this.mi200Percent.Name = "mi200Percent";
			this.mi200Percent.Size = new System.Drawing.Size(117, 22);
			this.mi200Percent.Text = "200 %";
			this.mi200Percent.Click += new System.EventHandler(this.miXPercent_Click);
			// 
			// mi100Percent
			// 
			this.mi100Percent.Name = "mi100Percent";
			this.mi100Percent.Size = new System.Drawing.Size(117, 22);
			this.mi100Percent.Text = "100 %";
			this.mi100Percent.Click += new System.EventHandler(this.miXPercent_Click);
			// 
			// mi75Percent
			// 
			this.mi75Percent.Name = "mi75Percent";
			this.mi75Percent.Size = new System.Drawing.Size(117, 22);
			this.mi75Percent.Text = "75 %";
			this.mi75Percent.Click += new System.EventHandler(this.miXPercent_Click);
			// 
			// mi50Percent
			// 
			this.mi50Percent.Name = "mi50Percent";
			this.mi50Percent.Size = new System.Drawing.Size(117, 22);
			this.mi50Percent.Text = "50 %";
			this.mi50Percent.Click += new System.EventHandler(this.miXPercent_Click);
			// 
			// mi25Percent
			// 
			this.mi25Percent.Name = "mi25Percent";
			this.mi25Percent.Size = new System.Drawing.Size(117, 22);
			this.mi25Percent.Text = "25 %";
			this.mi25Percent.Click += new System.EventHandler(this.miXPercent_Click);
			// 
			// mi10Percent
			// 
			this.mi10Percent.Name = "mi10Percent";
			this.mi10Percent.Size = new System.Drawing.Size(117, 22);
			this.mi10Percent.Text = "10 %";
			this.mi10Percent.Click += new System.EventHandler(this.miXPercent_Click);
			// 
			// progressBar
			// 
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(100, 16);
			// 
			// lblRenderTime
			// 
			this.lblRenderTime.Name = "lblRenderTime";
			this.lblRenderTime.Size = new System.Drawing.Size(0, 17);
			// 
			// lblFileName
			// 
			this.lblFileName.Name = "lblFileName";
			this.lblFileName.Size = new System.Drawing.Size(475, 17);
			this.lblFileName.Spring = true;
			this.lblFileName.Text = "Nincs megnyitott kép";
			this.lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.BottomToolStripPanel.Controls.Add(this.statusStrip);
			this.toolStripContainer.ContentPanel.Controls.Add(this.panel);
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(644, 426);
			this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer.Name = "toolStripContainer";
			this.toolStripContainer.Size = new System.Drawing.Size(644, 472);
			this.toolStripContainer.TabIndex = 2;
			this.toolStripContainer.Text = "toolStripContainer1";
			this.toolStripContainer.TopToolStripPanel.Controls.Add(this.menuStrip);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = "JPEG képfájl (*.jpg; *.jpeg)|*.jpg;*.jpeg|BMP képfájl (*.bmp)|*.bmp";
			// 
			// frmFilters
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(644, 472);
			this.Controls.Add(this.toolStripContainer);
			this.MainMenuStrip = this.menuStrip;
			this.Name = "frmFilters";
			this.Text = "Filters - Grafikus szűrők v1.0 alpha";
			this.Load += new System.EventHandler(this.frmFilters_Load);
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.toolStripContainer.BottomToolStripPanel.ResumeLayout(false);
			this.toolStripContainer.BottomToolStripPanel.PerformLayout();
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer.TopToolStripPanel.PerformLayout();
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
