using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DocConverter.UtilClasses;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DocConverter.Tests
{
	/// <summary>
	/// Drives frm_Main as a user would. A WinForms timer answers the message boxes and file
	/// dialogs that the handlers open; the work runs in a folder of its own, where the printer
	/// files C:\image*.jpg are written as file names.
	/// </summary>
	public class FrmMainTests : IDisposable
	{
		private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		private readonly string home = Environment.CurrentDirectory;
		private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
		private readonly List<string> messages = new List<string>();
		private readonly Queue<DialogResult> answers = new Queue<DialogResult>();
		private frm_Main form;
		private string pickFile;
		private int pickIndex;

		// Under the test host, Application.StartupPath is the host's folder, so the printer setup
		// that the build copies beside DocConverter.exe is copied beside the host too.
		static FrmMainTests()
		{
			// Mono's file dialog opens in the folder that it showed last, the previous test's, and
			// once that is gone, in the Desktop folder; where that is missing too, it stops at a
			// message box that the answering timer cannot reach.
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
			string setup = Path.Combine(Application.StartupPath, "zvprt40");
			Directory.CreateDirectory(setup);
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zvprt40", "zvprt40_setup.exe"), Path.Combine(setup, "zvprt40_setup.exe"), true);
		}

		public FrmMainTests()
		{
			Environment.CurrentDirectory = dir;
		}

		public void Dispose()
		{
			if (form != null)
				form.Dispose();
			Environment.CurrentDirectory = home;
			Directory.Delete(dir, true);
		}

		private T Get<T>(string name)
		{
			return (T)typeof(frm_Main).GetField(name, Private).GetValue(form);
		}

		// Runs the action while a timer answers each message box with the next answer (OK when
		// none is left), noting its text, and each file dialog with pickFile and pickIndex.
		private void Answering(Action action)
		{
			HashSet<Form> answered = new HashSet<Form>();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
				{
					FieldInfo text = open.GetType().GetField("msgbox_text", Private);
					FieldInfo owner = open.GetType().GetField("owner", Private);
					if ((text == null && owner == null) || !answered.Add(open))
						continue;
					if (text != null)
					{
						messages.Add((string)text.GetValue(open));
						open.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
					}
					else
					{
						// chooses the type, types the name and presses Open, as a user does
						FileDialog dialog = (FileDialog)owner.GetValue(open);
						Func<string, object> part = name => typeof(FileDialog).GetField(name, Private).GetValue(dialog);
						((ComboBox)part("fileTypeComboBox")).SelectedIndex = pickIndex - 1;
						((ComboBox)part("fileNameComboBox")).Text = pickFile;
						((Button)part("openSaveButton")).PerformClick();
					}
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}
		}

		private void Show()
		{
			form = new frm_Main();
			form.Show();
			Application.DoEvents();
		}

		// Picks a source of the given size through the "..." button and the file dialog.
		private void Pick(string name, int filterIndex, int size)
		{
			pickFile = Path.Combine(dir, name);
			pickIndex = filterIndex;
			File.WriteAllBytes(pickFile, new byte[size]);
			Answering(() => Get<Button>("button1").PerformClick());
		}

		// Picks a .ppt with two slide records (SlideContainer headers) between other bytes.
		private void PickPresentation()
		{
			Pick("slides.ppt", 4, 0);
			byte[] slide = { 0x0F, 0x00, 0xEE, 0x03, 0x00, 0x00, 0x00, 0x00 };
			File.WriteAllBytes(pickFile, new byte[] { 1, 2, 3 }.Concat(slide).Concat(new byte[] { 4 }).Concat(slide).ToArray());
		}

		private void Convert(string filename, params DialogResult[] replies)
		{
			Get<TextBox>("tb_docPath").Text = ".";
			Get<TextBox>("tb_docFilename").Text = filename;
			foreach (DialogResult reply in replies)
				answers.Enqueue(reply);
			Answering(() => Get<Button>("bt_convert").PerformClick());
		}

		// The wait dialog's thread has ended, its window is gone a timer tick later and the main
		// window takes input.
		private void AssertWaitDialogEnded()
		{
			Assert.True(Get<Thread>("Thr").Join(5000));
			Thread.Sleep(500);
			Application.DoEvents();
			Assert.Empty(Application.OpenForms.OfType<FrmWait>());
			MethodInfo isEnabled = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("IsEnabled", BindingFlags.NonPublic | BindingFlags.Static);
			Assert.True((bool)isEnabled.Invoke(null, new object[] { form.Handle }));
		}

		[Fact]
		public void StartShowsTheWindowAndInfoAndExitWork()
		{
			bool infoShown = false;
			string title = null;
			bool imagesLoaded = false;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 200;
			timer.Tick += delegate
			{
				Form[] open = Application.OpenForms.Cast<Form>().ToArray();
				FrmInformation info = open.OfType<FrmInformation>().FirstOrDefault();
				if (info != null)
				{
					infoShown = true;
					info.AcceptButton.PerformClick();
				}
				else if (form == null)
				{
					form = open.OfType<frm_Main>().FirstOrDefault();
					if (form != null)
					{
						title = form.Text;
						imagesLoaded = form.Icon != null && Get<PictureBox>("pbLogo").Image != null;
						form.BeginInvoke((Action)(() => Get<Button>("btnInfo").PerformClick()));
					}
				}
				else if (infoShown)
				{
					timer.Stop();
					Get<Button>("btnExit").PerformClick();
				}
			};
			timer.Start();

			typeof(frm_Main).Assembly.GetType("DocConverter.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
			timer.Dispose();

			Assert.Equal(StringConstants.ProjectName, title);
			Assert.True(imagesLoaded);
			Assert.True(infoShown);
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void PickingASourceSetsTheOptionsByTypeAndRefusesFilesOver300Kb()
		{
			Show();

			Pick("small.doc", 1, 307200);
			Assert.Empty(messages);
			Assert.True(Get<Button>("bt_convert").Enabled);
			Assert.Equal("HTML", Get<RadioButton>("rb_first").Text);
			Assert.True(Get<RadioButton>("rb_second").Checked);
			Assert.False(Get<CheckBox>("cb_ParseEnter").Visible);

			Pick("big.pdf", 3, 307201);
			Assert.Equal(new[] { StringConstants.FileTooBig }, messages);
			Assert.False(Get<Button>("bt_convert").Enabled);
			Assert.Equal("DOC", Get<RadioButton>("rb_first").Text);
			Assert.True(Get<RadioButton>("rb_first").Checked);
			Assert.True(Get<CheckBox>("cb_ParseEnter").Visible);

			Pick("slides.ppt", 4, 10);
			Assert.Equal("PNG", Get<RadioButton>("rb_first").Text);
			Assert.Equal("HTML", Get<RadioButton>("rb_second").Text);
			Assert.False(Get<RadioButton>("rb_third").Visible);
			Assert.False(Get<CheckBox>("cb_ParseEnter").Visible);
		}

		[Fact]
		public void ABlankFilenameIsRefusedBeforeAnythingStarts()
		{
			Show();
			Pick("small.doc", 1, 10);

			Convert("  ");

			Assert.Equal(new[] { StringConstants.EmptyTarget }, messages);
			Assert.Null(Get<Thread>("Thr"));
		}

		[Fact]
		public void WithoutWordTheConversionStopsAfterOneMessage()
		{
			Show();
			Pick("small.doc", 1, 10);

			Convert("out");

			Assert.Equal(new[] { "Please install MS Word XP or MS Word 2003" }, messages);
			AssertWaitDialogEnded();
			Assert.Equal("Convertion started...", Get<ToolStripStatusLabel>("ts_Status").Text);
		}

		[Fact]
		public void PresentationToHtml()
		{
			Show();
			PickPresentation();
			Get<RadioButton>("rb_second").Checked = true;

			Convert("slides");

			Assert.Empty(messages);
			AssertWaitDialogEnded();
			Assert.Equal("Convertion completed!", Get<ToolStripStatusLabel>("ts_Status").Text);
			string html = File.ReadAllText(@".\slides.html");
			Assert.Contains("slides.ppt", html);
			Assert.Contains("Slide 2", html);
			Assert.DoesNotContain("Slide 3", html);
		}

		[Fact]
		public void PresentationToPicturesWritesOnePngASlide()
		{
			Show();
			PickPresentation();

			Convert("slides", DialogResult.Yes, DialogResult.Yes);

			Assert.Equal(2, messages.Count);
			AssertWaitDialogEnded();
			Assert.Equal("Convertion completed!", Get<ToolStripStatusLabel>("ts_Status").Text);
			foreach (string picture in new[] { @".\image1.png", @".\image2.png" })
			{
				using (Bitmap image = new Bitmap(picture))
				{
					Assert.Equal(ImageFormat.Png, image.RawFormat);
				}
			}
			Assert.False(File.Exists(@".\image3.png"));
			Assert.False(File.Exists(@"C:\image.jpg"));
			Assert.False(File.Exists(@"C:\image2.jpg"));
		}

		[Fact]
		public void NoToTheSecondQuestionEndsTheWaitDialog()
		{
			Show();
			PickPresentation();

			Convert("slides", DialogResult.Yes, DialogResult.No);

			Assert.Equal(2, messages.Count);
			AssertWaitDialogEnded();
			Assert.Equal("Convertion started...", Get<ToolStripStatusLabel>("ts_Status").Text);
		}

		[Fact]
		public void ASourceGoneBeforeConvertEndsInAllreadyOpened()
		{
			Show();
			PickPresentation();
			Get<RadioButton>("rb_second").Checked = true;
			File.Delete(pickFile);

			Convert("slides");

			Assert.Equal(new[] { StringConstants.AllreadyOpened }, messages);
			AssertWaitDialogEnded();
		}
	}
}
