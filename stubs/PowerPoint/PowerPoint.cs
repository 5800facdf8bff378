// Stand-in for Microsoft PowerPoint and its interop assembly (Microsoft.Office.Interop.PowerPoint,
// with Microsoft.Office.Core.MsoTriState), which cannot be had or run here. It is not a rebuilt
// PowerPoint: it holds only what frm_Main calls, counts the slides of a .ppt from its SlideContainer
// records, saves an HTML page that lists them and prints each slide as a white JPEG page with its
// number to the files that the image printer would write (C:\image.jpg, C:\image2.jpg and on).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using Microsoft.Office.Core;

namespace Microsoft.Office.Core
{
	public enum MsoTriState
	{
		msoTrue = -1,
		msoFalse = 0
	}
}

namespace Microsoft.Office.Interop.PowerPoint
{
	public enum PpSaveAsFileType
	{
		ppSaveAsHTML = 12
	}

	public interface Application
	{
		Presentations Presentations { get; }
		void Quit();
	}

	public class ApplicationClass : Application
	{
		private readonly Presentations presentations = new Presentations();

		public Presentations Presentations
		{
			get { return presentations; }
		}

		public void Quit()
		{
		}
	}

	public class Presentations
	{
		/// <summary>
		/// Reads the presentation; a file that does not exist throws, as in PowerPoint.
		/// </summary>
		public Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow)
		{
			return new Presentation(FileName, File.ReadAllBytes(FileName));
		}
	}

	public class Slides
	{
		private readonly int count;

		public Slides(int count)
		{
			this.count = count;
		}

		public int Count
		{
			get { return count; }
		}
	}

	public class Presentation
	{
		private readonly string fileName;
		private readonly Slides slides;

		public Presentation(string fileName, byte[] data)
		{
			this.fileName = fileName;
			// A slide is a SlideContainer record: its 8-byte header starts with version 0xF in the
			// low 4 bits and record type 0x03EE, little-endian.
			int count = 0;
			for (int i = 0; i + 8 <= data.Length; i++)
			{
				if ((data[i] & 0x0F) == 0x0F && data[i + 2] == 0xEE && data[i + 3] == 0x03)
				{
					count++;
				}
			}
			slides = new Slides(count);
		}

		public Slides Slides
		{
			get { return slides; }
		}

		/// <summary>
		/// Writes an HTML page that names the presentation and lists its slides.
		/// </summary>
		public void SaveAs(string FileName, PpSaveAsFileType FileFormat, MsoTriState EmbedTrueTypeFonts)
		{
			string name = WebUtility.HtmlEncode(Path.GetFileName(fileName));
			StringBuilder html = new StringBuilder();
			html.Append("<html><head><title>" + name + "</title></head><body><h1>" + name + "</h1><ol>");
			for (int i = 1; i <= slides.Count; i++)
			{
				html.Append("<li>Slide " + i + "</li>");
			}
			html.Append("</ol></body></html>");
			File.WriteAllText(FileName, html.ToString());
		}

		/// <summary>
		/// Prints slides From to To (a From below 1 starts at the first slide) to the image
		/// printer: one JPEG page a slide, C:\image.jpg for the first, then C:\image2.jpg and on.
		/// </summary>
		public void PrintOut(int From, int To, string PrintToFile, int Copies, MsoTriState Collate)
		{
			int page = 1;
			for (int slide = Math.Max(From, 1); slide <= To; slide++, page++)
			{
				using (Bitmap bmp = new Bitmap(800, 600))
				using (Graphics g = Graphics.FromImage(bmp))
				using (Font font = new Font(FontFamily.GenericSansSerif, 32))
				{
					g.Clear(Color.White);
					g.DrawString("Slide " + slide, font, Brushes.Black, 40, 40);
					bmp.Save(@"C:\image" + (page == 1 ? "" : page.ToString()) + ".jpg", ImageFormat.Jpeg);
				}
			}
		}

		public void Close()
		{
		}
	}
}
