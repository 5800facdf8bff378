/*
 * Windows Forms front end that converts one chosen DOC, HTML, PDF or PPT file into another format
 * or into a set of page images. Picking a source file sets m_current_type and relabels the output
 * radio buttons. The Convert click then reads the output folder, base name and checked option
 * straight from the controls and drives Word through late-bound COM calls or PowerPoint through
 * its interop types, with iTextSharp writing PDFs and reading PDF images. The conversion runs on
 * the UI thread while a second thread shows a modal wait form, and that thread is aborted when the
 * work ends. Image output prints the document, then reads numbered JPEG files from the C: root and
 * re-saves them as PNG, GIF or JPEG in the output folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Reflection;
using System.Drawing;
using System.Threading;
using System.Runtime.InteropServices;

using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;

using iTextSharp.text.pdf;
using iTextSharp.text;

using DocConverter.UtilClasses;
using DocConverter.Lib;


namespace DocConverter
{
	/// <summary>
	/// Main window. Apart from m_current_type, every conversion setting lives in the controls, so a
	/// conversion uses whatever they hold at the moment Convert is pressed.
	/// </summary>
	public class frm_Main : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox tb_docSource;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label lbl_Source;
		private System.Windows.Forms.Button bt_convert;
		private System.Windows.Forms.RadioButton rb_second;
		private System.Windows.Forms.RadioButton rb_first;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TextBox tb_docFilename;
		private System.Windows.Forms.TextBox tb_docPath;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Thread that shows the modal wait form during a conversion. A new one is created on each
		/// Convert click and is aborted at the end of that conversion, on its early returns, and by
		/// the Exit button. It stays null until the first conversion.
		/// </summary>
		private System.Threading.Thread Thr;

		// threshold size 300 Kb
		long FileSize = 307200;
		string excString = "Another program has opened that file";
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel ts_Status;
		private System.Windows.Forms.PictureBox pbLogo;
		private System.Windows.Forms.Button btnInfo;
		private System.Windows.Forms.Button btnExit;
		/// <summary>
		/// rb_third, rb_GIF and rb_JPG select image output. rb_third shows "PNG" and is hidden for
		/// PowerPoint sources, where rb_first takes the PNG role instead.
		/// </summary>
		private System.Windows.Forms.RadioButton rb_third;
		private System.Windows.Forms.RadioButton rb_GIF;
		private System.Windows.Forms.RadioButton rb_JPG;
		/// <summary>
		/// Shown only for PDF sources. Its state is passed to PDFParser.ExtractText as the second
		/// argument.
		/// </summary>
		private System.Windows.Forms.CheckBox cb_ParseEnter;

		//current type
		private int m_current_type = 0;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls, then makes sure a printer with a fixed name is installed, because
		/// the image options rely on printing.
		/// </summary>
		public frm_Main()
		{
			InitializeComponent();

			//if kstprinter not installed => install printer
			bool bExists = false;

			// The name match is exact and case-sensitive, so a printer installed under a
			// differently spelled name counts as missing.
			foreach (string installed_printer in PrinterSettings.InstalledPrinters)
			{
				if (installed_printer == "kstprinter")
				{
					bExists = true;
				}
			}

			if (!bExists)
			{
				// The setup program is looked up under the application's own folder and run
				// silently with no window. Process.Start does not wait for it, so the printer may
				// still be missing when the constructor returns.
				ProcessStartInfo psi = new ProcessStartInfo(Application.StartupPath + @"\zvprt40\zvprt40_setup.exe");
				psi.Arguments = "-silent";
				psi.CreateNoWindow = true;
				psi.WindowStyle = ProcessWindowStyle.Hidden;
				Process.Start(psi);
			}
		}

		/// <summary>
		/// Lets the user pick the source file, checks its size and sets up the output options for
		/// that source type.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			FileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = "c://" ;
			// The order of these four filters defines FilterIndex 1 to 4, which the switch below
			// maps onto m_current_type. Reordering them changes which branch of the Convert
			// handler runs.
			openFileDialog.Filter = "doc files (*.doc)|*.doc|html files (*.html)|*.html|pdf files (*.pdf)|*.pdf|PowerPoint Files (*.ppt)|*.ppt";
			openFileDialog.FilterIndex = 1;

			// Clears the message left by any previous conversion.
			ts_Status.Text = "";

			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				tb_docSource.Text = openFileDialog.FileName;
				
				// check file size
				FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
				// The limit is 300 KB, that is 307200 bytes. A file of exactly 307200 bytes is
				// accepted, while one of 307201 bytes disables Convert.
				if (fileInfo.Length > FileSize)
				{
					MessageBox.Show(StringConstants.FileTooBig, StringConstants.ProjectName,  MessageBoxButtons.OK, MessageBoxIcon.Stop );
					bt_convert.Enabled = false;
				}
				else
				{
					bt_convert.Enabled = true;
				}

				// All options are made visible again on each pick, so a control hidden by an
				// earlier PowerPoint selection does not stay hidden.
				rb_first.Visible = true;
				rb_second.Visible = true;
				rb_third.Visible = true;
				rb_GIF.Visible = true;
				rb_JPG.Visible = true;
				cb_ParseEnter.Visible = false;

				// The source type comes from the filter the dialog ended on, not from the chosen
				// file's extension.
				switch (openFileDialog.FilterIndex)
				{
					// DOC source: the output is HTML or PDF, with PDF preselected.
					case 1:
						m_current_type = 1;
						rb_first.Text = "HTML";
						rb_second.Text = "PDF";
						rb_second.Checked = true;
						break;
					// HTML source: the output is DOC or PDF, with PDF preselected.
					case 2:
						m_current_type = 2;
						rb_first.Text = "DOC";
						rb_second.Text = "PDF";
						rb_second.Checked = true;
						break; 
					// PDF source: the output is DOC or HTML, and the line-break parsing option
					// becomes available.
					case 3:
						m_current_type = 3;
						rb_first.Text = "DOC";
						rb_second.Text = "HTML";
						cb_ParseEnter.Visible = true;
						rb_first.Checked = true;
						break;
					// PowerPoint source: rb_first now means PNG slide images and rb_second means
					// HTML, so rb_third is hidden to avoid a duplicate PNG choice.
					case 4:
						m_current_type = 4;
						rb_first.Text = "PNG";
						rb_second.Text = "HTML";
						rb_third.Visible = false;
						rb_first.Checked = true;
						break;
				}
			}
		}

		
		/// <summary>
		/// Validates the target name, asks for confirmation before image output, starts the wait
		/// thread and runs the branch for m_current_type. Any exception lands in the catch below.
		/// </summary>
		private void bt_convert_Click(object sender, System.EventArgs e)
		{
			// A blank or whitespace-only base name stops here. The output folder is not checked.
			if (tb_docFilename.Text.Trim() == "")
			{
				MessageBox.Show(this, StringConstants.EmptyTarget, StringConstants.ProjectName,  MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			else
			{
				// Image output writes one file per page, so it is confirmed first. For PowerPoint,
				// rb_first stands for PNG, which is why it is tested together with m_current_type
				// 4.
				if((rb_third.Checked || rb_GIF.Checked || rb_JPG.Checked) || (m_current_type == 4 && rb_first.Checked))
				{
					if(MessageBox.Show("This will create multiple pictures, do you want to continue?", "Question", MessageBoxButtons.YesNo) == DialogResult.No)
						return;
				}
				// The wait form gets its own thread because this method keeps the UI thread busy
				// until the conversion returns.
				Thr = new Thread(new ThreadStart(Start));
				Thr.Start();
				

				// Every failure in the branches below, whatever its cause, is reported with the
				// "already opened" message from the catch.
				try
				{
					ts_Status.Text = "Convertion started...";
					ts_Status.Invalidate();
					// DOC source: Word opens the file, then the document is saved as HTML, rebuilt
					// as a PDF, or printed to images.
					if (m_current_type == 1)
					{
						object oWord = new object();

						// Tries the first ProgID and falls back to "Word.Application". If both
						// fail, a message is shown, the wait dialog's thread is ended and the
						// conversion stops.
						try
						{
							string wordAppID = "Microsoft.Office.Interop.Word.Application";
							Type wordType = Type.GetTypeFromProgID(wordAppID);

							// Create a new instance of Word and start up no UI
							oWord = System.Activator.CreateInstance(wordType);
						}
						catch{
							try
							{
								string wordAppID = "Word.Application";
								Type wordType = Type.GetTypeFromProgID(wordAppID);

								// Create a new instance of Word and start up no UI
								oWord = System.Activator.CreateInstance(wordType);
							}
							catch{
								MessageBox.Show("Please install MS Word XP or MS Word 2003");
								Thr.Abort();
								return;
							}
						}

						//Access the Word.Document object model to add a wordDocument
						object oDocs = oWord.GetType().InvokeMember("Documents", BindingFlags.GetProperty, null, oWord, null);

						//Invoke the Open method on the Documents object, passing in the file name 
						object[] openParams = new object[1];
						// Only the file name is passed to Open, so Word uses its defaults for all
						// other arguments.
						openParams[0] = tb_docSource.Text;
						oDocs.GetType().InvokeMember("Open",BindingFlags.InvokeMethod,null,oDocs,openParams);
							
						
						//Get the Document object handle from the Documents collection
						object oWordDoc = oWord.GetType().InvokeMember("ActiveDocument",
							BindingFlags.GetProperty,
							null,
							oWord,
							null);

						if (rb_first.Checked)
						{
							object filename = tb_docPath.Text + @"\" + tb_docFilename.Text + ".html"; 
							object[] HTML_format = new object[2];
							HTML_format[0] = filename;
							// 8 is Word's HTML save format, matching the 0/8 note in the PDF
							// branch further down.
							HTML_format[1] = 8;

							oWordDoc.GetType().InvokeMember("SaveAs",
								BindingFlags.InvokeMethod,
								null,
								oWordDoc,
								HTML_format);

							
						}
						else if (rb_second.Checked)
						{
							// The PDF is assembled by iTextSharp from text and pictures read out
							// of Word, not exported by Word, so only sentence text and inline
							// pictures carry over.
							Document document = new Document();
							// FileMode.Create overwrites an existing PDF of the same name.
							PdfWriter.GetInstance(document,new FileStream(tb_docPath.Text + @"\" + tb_docFilename.Text + ".pdf",FileMode.Create));
							document.Open();

							object ocolSentence = oWordDoc.GetType().InvokeMember("Sentences",BindingFlags.GetProperty,null,oWordDoc,null);
							int count_sentence = Convert.ToInt32( ocolSentence.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, ocolSentence, null));
							
							object oInlineShapesCollection = oWordDoc.GetType().InvokeMember("InlineShapes",BindingFlags.GetProperty,null,oWordDoc,null);
							// pict_count is the total number of inline pictures. image_count moves
							// on only when a picture is actually added, so each picture is tried
							// against following sentences until one matches.
							int pict_count = Convert.ToInt32(oInlineShapesCollection.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, oInlineShapesCollection, null));

							int image_count = 0;
							
							// Word's Sentences collection is 1-based, so i runs from 1 to Count.
							for (int i = 1; i <= count_sentence; i++)
							{
								object [] objCurParams = new object[1]; 
								objCurParams[0] = i; 
								object ocurSentence = ocolSentence.GetType().InvokeMember("Item",BindingFlags.InvokeMethod,null,ocolSentence,objCurParams);
								string text = ocurSentence.GetType().InvokeMember("Text",BindingFlags.GetProperty,null,ocurSentence,null).ToString();

								// Each sentence becomes one Phrase with a leading of 20, added in
								// document order.
								document.Add(new Phrase(20,new Chunk(text)));
								
								if (image_count < pict_count)
								{
									object oInlineShape = oInlineShapesCollection.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, oInlineShapesCollection, new object[] { image_count });

									int StartSentence_start = Convert.ToInt32(ocurSentence.GetType().InvokeMember("Start",BindingFlags.GetProperty,null,ocurSentence,null));
									int StartSentence_end = Convert.ToInt32(ocurSentence.GetType().InvokeMember("End",BindingFlags.GetProperty,null,ocurSentence,null));

									object objInlR = oInlineShape.GetType().InvokeMember("Range",BindingFlags.GetProperty,null,oInlineShape,null);
									int start = Convert.ToInt32(objInlR.GetType().InvokeMember("Start",BindingFlags.GetProperty,null,objInlR,null));
									int end = Convert.ToInt32(objInlR.GetType().InvokeMember("End",BindingFlags.GetProperty,null,objInlR,null));

									object type = oInlineShape.GetType().InvokeMember("Type",BindingFlags.GetProperty,null,oInlineShape,null);

									// A picture is placed after a sentence whose start is at or
									// after the picture's start and whose end is at or after the
									// picture's end. Example: a picture spanning 40–41 matches a
									// sentence spanning 40–90 (40≥40, 90≥41), but not one spanning
									// 10–39.
									if ( StartSentence_start >= start && StartSentence_end >= end)
									{
										// CopyAsPicture places the picture on the system
										// clipboard, replacing whatever the user had there. Clear
										// empties it again once the picture has been used.
										objInlR.GetType().InvokeMember("CopyAsPicture",BindingFlags.InvokeMethod,null,objInlR,null);

										if (Clipboard.ContainsImage())
										{
											System.Drawing.Image img = Clipboard.GetImage();
											ImageConverter ic = new ImageConverter();
											// ImageConverter turns the clipboard bitmap into an
											// encoded byte array that iTextSharp's
											// Image.GetInstance can read.
											byte[] barray = (byte[])ic.ConvertTo(img, System.Type.GetType("System.Byte[]"));
					
											iTextSharp.text.Image imageJpeg = iTextSharp.text.Image.GetInstance( barray );
											document.Add( imageJpeg );
					
											// The counter advances only when an image was added.
											// If the clipboard holds no image, the same picture is
											// tried again with the next sentence.
											image_count++;
											Clipboard.Clear();
										}
									}
								}
							}
							// Closing the document finishes the PDF and writes it to the file
							// stream.
							document.Close();
						}
						else
						{
							// Image output: ComputeStatistics with 2 asks Word for the page count,
							// which sets how many printed files are collected.
							int Total = Convert.ToInt32(oWordDoc.GetType().InvokeMember("ComputeStatistics",BindingFlags.InvokeMethod,null,oWordDoc,new object[]{2}));
							// An empty page string prints the whole document.
							Print(oWordDoc,"");
							// A fixed 10-second wait, then 1 second per page. If a file is not
							// there yet, the Bitmap constructor throws and the whole conversion
							// ends in the catch.
							Thread.Sleep(10000);

							for (int i = 1; i <= Total; i++)
							{
								Thread.Sleep(1000);
								// Temporary names: page 1 reads C:\image.jpg, page 2 reads
								// C:\image2.jpg, and so on.
								string tmp = @"C:\image" + (i == 1 ? "" : i.ToString())  + ".jpg";
								#region PNG
								using (Bitmap img = new Bitmap(tmp))
								{
									if (rb_third.Checked)
									{
										// Output names use the page number: page 1 becomes
										// image1.png and page 2 becomes image2.png in the output
										// folder. The base name from tb_docFilename is not used
										// here.
										string name = tb_docPath.Text + @"\image" + (i == 0 ? "" : i.ToString()) + ".png";
										img.Save(name, System.Drawing.Imaging.ImageFormat.Png);
									}
									else if (rb_GIF.Checked)
									{
										string name = tb_docPath.Text + @"\image" + (i == 0 ? "" : i.ToString()) + ".gif";
										img.Save(name, System.Drawing.Imaging.ImageFormat.Gif);
									}
									else if (rb_JPG.Checked)
									{
										string name = tb_docPath.Text + @"\image" + (i == 0 ? "" : i.ToString()) + ".jpg";
										img.Save(name, System.Drawing.Imaging.ImageFormat.Jpeg);
									}
								}
								// The temporary file is deleted only after the using block has
								// disposed the Bitmap, which keeps the file locked while it is
								// open.
								File.Delete(tmp);
								#endregion
							}
						}


						
						// The document is closed, Word is quit and the COM reference is released
						// so the Word process can exit.
						oWordDoc.GetType().InvokeMember("Close",BindingFlags.InvokeMethod,null,oWordDoc,null);
						//Quit the Word applications
						oWord.GetType().InvokeMember("Quit",BindingFlags.InvokeMethod,null,oWord,null);
						System.Runtime.InteropServices.Marshal.ReleaseComObject(oWord);
						// Passing true makes the runtime run a full collection before measuring
						// memory. The returned size is ignored.
						GC.GetTotalMemory(true);
					}
					else if (m_current_type == 2)
					{
						// HTML source: the same structure as the DOC branch, with DOC instead of
						// HTML as the first output.
						object oWord = new object();

						// The same two-ProgID fallback as the DOC branch.
						try
						{
							string wordAppID = "Microsoft.Office.Interop.Word.Application";
							Type wordType = Type.GetTypeFromProgID(wordAppID);

							// Create a new instance of Word and start up no UI
							oWord = System.Activator.CreateInstance(wordType);
						}
						catch{
							try
							{
								string wordAppID = "Word.Application";
								Type wordType = Type.GetTypeFromProgID(wordAppID);

								// Create a new instance of Word and start up no UI
								oWord = System.Activator.CreateInstance(wordType);
							}
							catch{
								MessageBox.Show("Please install MS Word XP or MS Word 2003");
								Thr.Abort();
								return;
							}
						}

						//Access the Word.Document object model to add a wordDocument
						object oDocs = oWord.GetType().InvokeMember("Documents", BindingFlags.GetProperty, null, oWord, null);

						//Invoke the Open method on the Documents object, passing in the file name 
						object[] openParams = new object[1];
						openParams[0] = tb_docSource.Text;
						oDocs.GetType().InvokeMember("Open",BindingFlags.InvokeMethod,null,oDocs,openParams);
							
						
						//Get the Document object handle from the Documents collection
						object oWordDoc = oWord.GetType().InvokeMember("ActiveDocument",
							BindingFlags.GetProperty,
							null,
							oWord,
							null);
						// Before saving, each inline picture that is linked is told to be stored
						// inside the document, so the output does not depend on the HTML's image
						// files.
						object FormatPictures = oWordDoc.GetType().InvokeMember("InlineShapes", System.Reflection.BindingFlags.GetProperty, null, oWordDoc, null);
						int CompleteCount = Convert.ToInt32( FormatPictures.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, FormatPictures, null));
						for (int n = 0; n < CompleteCount; n++)
						{

							object FormatPicture = FormatPictures.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, FormatPictures, new object[] { n });
							object oLinkFormat = FormatPicture.GetType().InvokeMember("LinkFormat", BindingFlags.GetProperty, null, FormatPicture, null);

							// LinkFormat is null for pictures that are not linked, so only linked
							// ones get the flag.
							if (oLinkFormat != null)
							{
								oLinkFormat.GetType().InvokeMember("SavePictureWithDocument", BindingFlags.SetProperty, null, oLinkFormat, new object[]{true});
							}
						}

						// The DOC output uses save format 0, Word's own document format.
						if (rb_first.Checked)
						{
							object filename = tb_docPath.Text + @"\" + tb_docFilename.Text + ".doc"; 
							object[] DOC_format = new object[2];
							DOC_format[0] = filename;
							DOC_format[1] = 0;

							oWordDoc.GetType().InvokeMember("SaveAs",
								BindingFlags.InvokeMethod,
								null,
								oWordDoc,
								DOC_format);
						}
						else if (rb_second.Checked)
						{
							// Builds the PDF exactly as the DOC branch does, with sentence text
							// and clipboard-copied pictures.
							Document document = new Document();
							PdfWriter.GetInstance(document,new FileStream(tb_docPath.Text + @"\" + tb_docFilename.Text + ".pdf",FileMode.Create));
							document.Open();

							object ocolSentence = oWordDoc.GetType().InvokeMember("Sentences",BindingFlags.GetProperty,null,oWordDoc,null);
							int count_sentence = Convert.ToInt32( ocolSentence.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, ocolSentence, null));
							
							object oInlineShapesCollection = oWordDoc.GetType().InvokeMember("InlineShapes",BindingFlags.GetProperty,null,oWordDoc,null);
							int pict_count = Convert.ToInt32(oInlineShapesCollection.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, oInlineShapesCollection, null));

							int image_count = 0;
							
							for (int i = 1; i <= count_sentence; i++)
							{
								object [] objCurParams = new object[1]; 
								objCurParams[0] = i; 
								object ocurSentence = ocolSentence.GetType().InvokeMember("Item",BindingFlags.InvokeMethod,null,ocolSentence,objCurParams);
								string text = ocurSentence.GetType().InvokeMember("Text",BindingFlags.GetProperty,null,ocurSentence,null).ToString();

								document.Add(new Phrase(20,new Chunk(text)));
								
								if (image_count < pict_count)
								{
									object oInlineShape = oInlineShapesCollection.GetType().InvokeMember("Item", BindingFlags.InvokeMethod, null, oInlineShapesCollection, new object[] { image_count });

									int StartSentence_start = Convert.ToInt32(ocurSentence.GetType().InvokeMember("Start",BindingFlags.GetProperty,null,ocurSentence,null));
									int StartSentence_end = Convert.ToInt32(ocurSentence.GetType().InvokeMember("End",BindingFlags.GetProperty,null,ocurSentence,null));

									object objInlR = oInlineShape.GetType().InvokeMember("Range",BindingFlags.GetProperty,null,oInlineShape,null);
									int start = Convert.ToInt32(objInlR.GetType().InvokeMember("Start",BindingFlags.GetProperty,null,objInlR,null));
									int end = Convert.ToInt32(objInlR.GetType().InvokeMember("End",BindingFlags.GetProperty,null,objInlR,null));

									object type = oInlineShape.GetType().InvokeMember("Type",BindingFlags.GetProperty,null,oInlineShape,null);

									// The same start/end matching rule as in the DOC branch.
									if ( StartSentence_start >= start && StartSentence_end >= end)
									{
										objInlR.GetType().InvokeMember("CopyAsPicture",BindingFlags.InvokeMethod,null,objInlR,null);

										if (Clipboard.ContainsImage())
										{
											System.Drawing.Image img = Clipboard.GetImage();
											ImageConverter ic = new ImageConverter();
											byte[] barray = (byte[])ic.ConvertTo(img, System.Type.GetType("System.Byte[]"));
					
											iTextSharp.text.Image imageJpeg = iTextSharp.text.Image.GetInstance( barray );
											document.Add( imageJpeg );
					
											image_count++;
											Clipboard.Clear();
										}
									}
								}
							}
							document.Close();
						}
						else
						{
							// Prints and collects page images as in the DOC branch.
							int Total = Convert.ToInt32(oWordDoc.GetType().InvokeMember("ComputeStatistics",BindingFlags.InvokeMethod,null,oWordDoc,new object[]{2}));
							Print(oWordDoc,"");
							System.Threading.Thread.Sleep(10000);

							for (int i = 1; i <= Total; i++)
							{
								Thread.Sleep(1000);
								string tmp = @"C:\image" + (i == 1 ? "" : i.ToString())  + ".jpg";
								#region PNG
								using (Bitmap img = new Bitmap(tmp))
								{
									if (rb_third.Checked)
									{
										string name = tb_docPath.Text + @"\image" + (i == 0 ? "" : i.ToString()) + ".png";
										img.Save(name, System.Drawing.Imaging.ImageFormat.Png);
									}
									else if (rb_GIF.Checked)
									{
										string name = tb_docPath.Text + @"\image" + (i == 0 ? "" : i.ToString()) + ".gif";
										img.Save(name, System.Drawing.Imaging.ImageFormat.Gif);
									}
									else if (rb_JPG.Checked)
									{
										string name = tb_docPath.Text + @"\image" + (i == 0 ? "" : i.ToString()) + ".jpg";
										img.Save(name, System.Drawing.Imaging.ImageFormat.Jpeg);
									}
								}
								File.Delete(tmp);
								#endregion
							}
						}

						
						oWordDoc.GetType().InvokeMember("Close",BindingFlags.InvokeMethod,null,oWordDoc,null);
						//Quit the Word applications
						oWord.GetType().InvokeMember("Quit",BindingFlags.InvokeMethod,null,oWord,null);
						System.Runtime.InteropServices.Marshal.ReleaseComObject(oWord);
						GC.GetTotalMemory(true);
					}
					else if (m_current_type == 3)
					{
						// PDF highlight and produce text document and images
						PDFParser prsr = new PDFParser();

						// The reader is opened up front so the object table can be walked for
						// images once the text has been inserted.
						PdfReader reader = new PdfReader(tb_docSource.Text);

						// ------- Transform PDF to Word using MS Word

						//Create a new instance of Word
						object oWord = new object();

						// The same two-ProgID fallback as the other Word branches.
						try
						{
							string wordAppID = "Microsoft.Office.Interop.Word.Application";
							Type wordType = Type.GetTypeFromProgID(wordAppID);

							// Create a new instance of Word and start up no UI
							oWord = System.Activator.CreateInstance(wordType);
						}
						catch{
							try
							{
								string wordAppID = "Word.Application";
								Type wordType = Type.GetTypeFromProgID(wordAppID);

								// Create a new instance of Word and start up no UI
								oWord = System.Activator.CreateInstance(wordType);
							}
							catch{
								MessageBox.Show("Please install MS Word XP or MS Word 2003");
								Thr.Abort();
								return;
							}
						}

						//Access the Word.Document object model to add a wordDocument
						object oDocs = oWord.GetType().InvokeMember("Documents", BindingFlags.GetProperty, null, oWord, null);


						//Invoke the Add method on the Documents object
						object oDoc = oDocs.GetType().InvokeMember("Add",
							BindingFlags.InvokeMethod,
							null,
							oDocs,
							null);

						// Get range object
						object objW = oDoc.GetType().InvokeMember("Words",BindingFlags.GetProperty,null,oDoc,null);
						// In a new document the last word is the end of the content, so
						// InsertAfter on it appends the extracted text there.
						object objRange = objW.GetType().InvokeMember("Last",BindingFlags.GetProperty,null,objW,null);



						//Get the Document object handle from the Documents collection
						object oWordDoc = oWord.GetType().InvokeMember("ActiveDocument",
							BindingFlags.GetProperty,
							null,
							oWord,
							null);

						// PDF text
						try
						{
							// Extraction errors are swallowed, so a PDF whose text cannot be read
							// still yields a document that holds only its images.
							string s = prsr.ExtractText(tb_docSource.Text, cb_ParseEnter.Checked);
							objRange.GetType().InvokeMember("InsertAfter",
							BindingFlags.InvokeMethod,
							null,
							objRange,
							new object[]{s});
						}
						catch{}

						// Walks every object number in the cross-reference table. Free or missing
						// entries come back null and are skipped.
						for (int k = 0; k < reader.XrefSize; k++) 
						{
							PdfObject pdfobj = reader.GetPdfObject(k);

							if (null == pdfobj)
							{
								continue;
							}

							// Only stream objects whose /Subtype is /Image are processed.
							if (pdfobj.IsStream())
							{
								PdfStream stream = (PdfStream)pdfobj;						
								PdfObject pdfsubtype = stream.Get(PdfName.Subtype);

								if (null == pdfsubtype)
								{
									continue;
								}
								if (!pdfsubtype.ToString().Equals(PdfName.Image.ToString()))
								{
									continue;
								}

								// GetStreamBytesRaw returns the stream data without applying its
								// filters. That is why only JPEG data, which is already a complete
								// image file, can be used as is below.
								byte[] img = PdfReader.GetStreamBytesRaw((PrStream)stream);
								try
								{
									// If the image is a JPEG then convert
									// and put to the Word document. In other
									// cases images are ignored.
									iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(img);
									if (image.IsJpeg()) {
										MemoryStream ms = new MemoryStream(img, 0, img.Length);
										Bitmap bm = new Bitmap(ms);
										// AddPicture takes a file path, so each image goes through
										// one fixed temporary file that is deleted after it has
										// been inserted.
										bm.Save(@"C://tmp.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
										bm.Dispose();

										object objShapes = oWordDoc.GetType().InvokeMember("InlineShapes",BindingFlags.GetProperty,null,oWordDoc,null);
										// Arguments after the path: 0 for linking to the file and
										// 1 for saving with the document, so the picture is
										// embedded before the temporary file is removed.
										objShapes.GetType().InvokeMember("AddPicture",
											BindingFlags.InvokeMethod,
											null,
											objShapes,
											new object[]{@"C://tmp.jpg", 0, 1});

										ms.Dispose();
										File.Delete(@"C://tmp.jpg");
									}

								}
								catch{}
							}
						}

						//Save as 0-Doc, 8-HTML
						if (!rb_third.Checked && !rb_GIF.Checked && !rb_JPG.Checked)
						{
							// Example: base name "report" with rb_first checked gives
							// "<folder>\report.doc" with format 0; otherwise
							// "<folder>\report.html" with format 8.
							object filename = tb_docPath.Text + @"\" + tb_docFilename.Text + (rb_first.Checked ? ".doc" : ".html"); 
							object[] HTML_DOC_format = new object[2];
							HTML_DOC_format[0] = filename;
							HTML_DOC_format[1] = rb_first.Checked ? 0 : 8;

							object FormatPictures = oWordDoc.GetType().InvokeMember("InlineShapes", System.Reflection.BindingFlags.GetProperty, null, oWordDoc, null);
							int CompleteCount = Convert.ToInt32(FormatPictures.GetType().InvokeMember("Count", BindingFlags.GetProperty, null, FormatPictures, null));
							oWordDoc.GetType().InvokeMember("SaveAs",
								BindingFlags.InvokeMethod,
								null,
								oWordDoc,
								HTML_DOC_format);						
						}
						else
						{
							// Prints and collects page images as in the Word branches, with a
							// longer 20-second initial wait.
							int Total = Convert.ToInt32(oWordDoc.GetType().InvokeMember("ComputeStatistics",BindingFlags.InvokeMethod,null,oWordDoc,new object[]{2}));
							Print(oWordDoc,"");
							System.Threading.Thread.Sleep(20000);

							for (int i = 1; i <= Total; i++)
							{
								Thread.Sleep(1000);
								string tmp = @"C:\image" + (i == 1 ? "" : i.ToString())  + ".jpg";
								#region PNG
								using (Bitmap img = new Bitmap(tmp))
								{
									if (rb_third.Checked)
									{
										string name = tb_docPath.Text + @"\image" + (i == 0 ? "" : i.ToString()) + ".png";
										img.Save(name, System.Drawing.Imaging.ImageFormat.Png);
									}
									else if (rb_GIF.Checked)
									{
										string name = tb_docPath.Text + @"\image" + (i == 0 ? "" : i.ToString()) + ".gif";
										img.Save(name, System.Drawing.Imaging.ImageFormat.Gif);
									}
									else if (rb_JPG.Checked)
									{
										string name = tb_docPath.Text + @"\image" + (i == 0 ? "" : i.ToString()) + ".jpg";
										img.Save(name, System.Drawing.Imaging.ImageFormat.Jpeg);
									}
								}
								File.Delete(tmp);
								#endregion
							}
						}


						oWordDoc.GetType().InvokeMember("Close",BindingFlags.InvokeMethod,null,oWordDoc,null);
						//Quit the Word applications
						oWord.GetType().InvokeMember("Quit",BindingFlags.InvokeMethod,null,oWord,null);

						// ------- End of Transform PDF to Word using MS Word
					}
					else if (m_current_type == 4)
					{
						// PowerPoint source: this branch uses the typed interop classes instead of
						// late binding.
						if (rb_second.Checked)
						{
							PowerPoint.Application objPPT = new PowerPoint.ApplicationClass();
							// The flags open the file not read-only, as untitled, and with no
							// window.
							PowerPoint.Presentation objPres = objPPT.Presentations.Open(tb_docSource.Text, MsoTriState.msoFalse, MsoTriState.msoTrue, MsoTriState.msoFalse); 
						   
							// Save the in a HTML file
							objPres.SaveAs(tb_docPath.Text + @"\" + tb_docFilename.Text + ".html", PowerPoint.PpSaveAsFileType.ppSaveAsHTML, MsoTriState.msoTrue);

							// Close this file.
							objPres.Close(); 
							// Quitting releases PowerPoint once the HTML has been written.
							objPPT.Quit();
						}
						else
						{
							// Asks again for the slide-image path after the first confirmation.
							// Answering No here ends the wait dialog's thread and returns.
							if (MessageBox.Show("This will create multiple pictures, do you want to continue?", "Question", MessageBoxButtons.YesNo) == DialogResult.No)
							{
								Thr.Abort();
								return;
							}
							
							// Printing sends one image per slide to the printer, and the slide
							// count read here sets how many files the loop collects.
							PowerPoint.Application objPPT = new PowerPoint.ApplicationClass();
							PowerPoint.Presentation objPres = objPPT.Presentations.Open(tb_docSource.Text, MsoTriState.msoFalse, MsoTriState.msoTrue, MsoTriState.msoFalse); 

							// Print to image format
							objPres.PrintOut(0, objPres.Slides.Count, "false", 1, MsoTriState.msoTrue);

							// Num of slides
							int num = objPres.Slides.Count;

							// Close this file.
							objPres.Close(); 
							// PowerPoint is closed before the wait, so the loop below depends only
							// on files on disk.
							objPPT.Quit();

							System.Threading.Thread.Sleep(10000);

							for (int i = 1; i <= num; i++)
							{
								Thread.Sleep(1000);
								string tmp = @"C:\image" + (i == 1 ? "" : i.ToString())  + ".jpg";

								#region PNG
								using (Bitmap img = new Bitmap(tmp))
								{
									// Here rb_first stands for PNG, in place of rb_third.
									if (rb_first.Checked)
									{
										string name = tb_docPath.Text + @"\image" + (i == 0 ? "" : i.ToString()) + ".png";
										img.Save(name, System.Drawing.Imaging.ImageFormat.Png);
									}
									else if (rb_GIF.Checked)
									{
										string name = tb_docPath.Text + @"\image" + (i == 0 ? "" : i.ToString()) + ".gif";
										img.Save(name, System.Drawing.Imaging.ImageFormat.Gif);
									}
									else if (rb_JPG.Checked)
									{
										string name = tb_docPath.Text + @"\image" + (i == 0 ? "" : i.ToString()) + ".jpg";
										img.Save(name, System.Drawing.Imaging.ImageFormat.Jpeg);
									}
								}
								File.Delete(tmp);
								#endregion
							}
						}
					}
					
					// Reached only when no exception occurred. The early returns above skip it.
					ts_Status.Text = "Convertion completed!";
				}	
				catch
				{
					// The same message is shown for every kind of failure.
					MessageBox.Show(StringConstants.AllreadyOpened, StringConstants.ProjectName,  MessageBoxButtons.OK, MessageBoxIcon.Stop );
				}
				// Ends the wait form's thread after both success and failure.
				Thr.Abort();
			}
		}

		/// <summary>
		/// Thread body: ShowDialog blocks this thread until the wait form closes or the thread is
		/// aborted.
		/// </summary>
		private void Start()
		{
			FrmWait Frm = new FrmWait();
			Frm.ShowDialog();
		}

		/// <summary>
		/// Folder picker for the output path. It starts at the folder currently in the text box.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			fbd.SelectedPath = tb_docPath.Text;
			
			if (fbd.ShowDialog() == DialogResult.OK)
			{
				tb_docPath.Text = fbd.SelectedPath;
			}
		}

		/// <summary>
		/// Hands a fixed web address to the shell, which opens it with its default handler.
		/// </summary>
		private void pbLogo_Click(object sender, System.EventArgs e)
		{
			Process p = new Process();
			p.StartInfo.FileName = @"http://www.bravatro.example" ;
			p.StartInfo.CreateNoWindow = true;
			p.Start();
		}

		/// <summary>
		/// Aborts a wait thread left from a conversion before closing. Thr is null if Convert was
		/// never pressed.
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			if (Thr != null)
			{
				Thr.Abort();
			}
			Close();
		}

		private void btnInfo_Click(object sender, System.EventArgs e)
		{
			FrmInformation FrmInfo = new FrmInformation();
			FrmInfo.ShowDialog();
		}

		/// <summary>
		/// Prints a Word document through late-bound PrintOut with the default printer settings,
		/// and is used by every image-output path.
		/// </summary>
		public void Print(Object wordDoc, String pPages)
		{

			object NewDoc = true;
			object missing = false;
			object collate = 0;
			object background = Type.Missing; 
			// An empty pPages string is passed as both range and pages, which prints the whole
			// document.
			object range = pPages;
			object pages = pPages;
			object to = Type.Missing;
			object numcopies = 1;
			object outputFilename = Type.Missing;
			object copies = 0;
			object pagetype = false;
			object printtofile = Type.Missing;
			object printer = Type.Missing;
			object draft = Type.Missing;
			object PageType = Type.Missing;
			object paper_size = Type.Missing;
			object active_printer = Type.Missing;
			// The array is bound by position, not by the local variable names, so the order of the
			// entries is what decides each argument's meaning to PrintOut. Type.Missing leaves
			// that argument at Word's default.
			wordDoc.GetType().InvokeMember("PrintOut",
				BindingFlags.InvokeMethod,
				null,
				wordDoc,
				new object[]{
								NewDoc, 
								missing, 
								collate, 
								background, 
								range, 
								pages,
								to,
								numcopies,
								outputFilename,
								copies,
								pagetype,
								printtofile,
								to,
								PageType,
								paper_size,
								draft,
								printer,
								active_printer
							});
		}

		/// <summary>
		/// Wired to the form's Load event in InitializeComponent. It does nothing.
		/// </summary>
		private void frm_Main_Load(object sender, System.EventArgs e)
		{
		 
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The standard designer pattern: the component container is disposed only when
			// disposing is true, and the base Form always cleans up.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Main));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.lbl_Source = new System.Windows.Forms.Label();
			this.tb_docSource = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cb_ParseEnter = new System.Windows.Forms.CheckBox();
			this.rb_GIF = new System.Windows.Forms.RadioButton();
			this.rb_JPG = new System.Windows.Forms.RadioButton();
			this.rb_third = new System.Windows.Forms.RadioButton();
			this.bt_convert = new System.Windows.Forms.Button();
			this.rb_second = new System.Windows.Forms.RadioButton();
			this.rb_first = new System.Windows.Forms.RadioButton();
			this.button2 = new System.Windows.Forms.Button();
			this.tb_docFilename = new System.Windows.Forms.TextBox();
			this.tb_docPath = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.ts_Status = new System.Windows.Forms.ToolStripStatusLabel();
			this.pbLogo = new System.Windows.Forms.PictureBox();
			this.btnInfo = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.lbl_Source);
			this.groupBox1.Controls.Add(this.tb_docSource);
			this.groupBox1.Location = new System.Drawing.Point(8, 33);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(357, 53);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Document Source";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(307, 24);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(27, 20);
			this.button1.TabIndex = 2;
			this.button1.Text = "...";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// lbl_Source
			// 
			this.lbl_Source.AutoSize = true;
			this.lbl_Source.Location = new System.Drawing.Point(8, 28);
			this.lbl_Source.Name = "lbl_Source";
			this.lbl_Source.Size = new System.Drawing.Size(125, 13);
			this.lbl_Source.TabIndex = 1;
			this.lbl_Source.Text = "Select document source:";
			// 
			// tb_docSource
			// 
			this.tb_docSource.Enabled = false;
			this.tb_docSource.Location = new System.Drawing.Point(136, 24);
			this.tb_docSource.Name = "tb_docSource";
			this.tb_docSource.Size = new System.Drawing.Size(166, 20);
			this.tb_docSource.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cb_ParseEnter);
			this.groupBox2.Controls.Add(this.rb_GIF);
			this.groupBox2.Controls.Add(this.rb_JPG);
			this.groupBox2.Controls.Add(this.rb_third);
			this.groupBox2.Controls.Add(this.bt_convert);
			this.groupBox2.Controls.Add(this.rb_second);
			this.groupBox2.Controls.Add(this.rb_first);
			this.groupBox2.Controls.Add(this.button2);
			this.groupBox2.Controls.Add(this.tb_docFilename);
			this.groupBox2.Controls.Add(this.tb_docPath);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(8, 92);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(357, 129);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Result Document";
			// 
			// cb_ParseEnter
			// 
			this.cb_ParseEnter.AutoSize = true;
			this.cb_ParseEnter.Location = new System.Drawing.Point(173, 106);
			this.cb_ParseEnter.Name = "cb_ParseEnter";
			this.cb_ParseEnter.Size = new System.Drawing.Size(91, 17);
			this.cb_ParseEnter.TabIndex = 10;
			this.cb_ParseEnter.Text = "Parse \"Enter\"";
			this.cb_ParseEnter.UseVisualStyleBackColor = true;
			this.cb_ParseEnter.Visible = false;
			// 
			// rb_GIF
			// 
			this.rb_GIF.AutoSize = true;
			this.rb_GIF.Location = new System.Drawing.Point(173, 84);
			this.rb_GIF.Name = "rb_GIF";
			this.rb_GIF.Size = new System.Drawing.Size(42, 17);
			this.rb_GIF.TabIndex = 9;
			this.rb_GIF.TabStop = true;
			this.rb_GIF.Tag = "3";
			this.rb_GIF.Text = "GIF";
			this.rb_GIF.UseVisualStyleBackColor = true;
			this.rb_GIF.Visible = false;
			// 
			// rb_JPG
			// 
			this.rb_JPG.AutoSize = true;
			this.rb_JPG.Location = new System.Drawing.Point(101, 107);
			this.rb_JPG.Name = "rb_JPG";
			this.rb_JPG.Size = new System.Drawing.Size(52, 17);
			this.rb_JPG.TabIndex = 8;
			this.rb_JPG.TabStop = true;
			this.rb_JPG.Tag = "3";
			this.rb_JPG.Text = "JPEG";
			this.rb_JPG.UseVisualStyleBackColor = true;
			this.rb_JPG.Visible = false;
			// 
			// rb_third
			// 
			this.rb_third.AutoSize = true;
			this.rb_third.Location = new System.Drawing.Point(101, 84);
			this.rb_third.Name = "rb_third";
			this.rb_third.Size = new System.Drawing.Size(48, 17);
			this.rb_third.TabIndex = 7;
			this.rb_third.TabStop = true;
			this.rb_third.Tag = "3";
			this.rb_third.Text = "PNG";
			this.rb_third.UseVisualStyleBackColor = true;
			this.rb_third.Visible = false;
			// 
			// bt_convert
			// 
			this.bt_convert.Enabled = false;
			this.bt_convert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bt_convert.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bt_convert.Location = new System.Drawing.Point(270, 84);
			this.bt_convert.Name = "bt_convert";
			this.bt_convert.Size = new System.Drawing.Size(70, 24);
			this.bt_convert.TabIndex = 6;
			this.bt_convert.Text = "Convert!";
			this.bt_convert.UseVisualStyleBackColor = true;
			this.bt_convert.Click += new System.EventHandler(this.bt_convert_Click);
			// 
			// rb_second
			// 
			this.rb_second.AutoSize = true;
			this.rb_second.Location = new System.Drawing.Point(19, 107);
			this.rb_second.Name = "rb_second";
			this.rb_second.Size = new System.Drawing.Size(62, 17);
			this.rb_second.TabIndex = 5;
			this.rb_second.TabStop = true;
			this.rb_second.Text = "Second";
			this.rb_second.UseVisualStyleBackColor = true;
			this.rb_second.Visible = false;
			// 
			// rb_first
			// 
			this.rb_first.AutoSize = true;
			this.rb_first.Location = new System.Drawing.Point(19, 84);
			this.rb_first.Name = "rb_first";
			this.rb_first.Size = new System.Drawing.Size(44, 17);
			this.rb_first.TabIndex = 4;
			this.rb_first.TabStop = true;
			this.rb_first.Text = "First";
			this.rb_first.UseVisualStyleBackColor = true;
			this.rb_first.Visible = false;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(308, 23);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(27, 20);
			this.button2.TabIndex = 3;
			this.button2.Text = "...";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// tb_docFilename
			// 
			this.tb_docFilename.Location = new System.Drawing.Point(138, 47);
			this.tb_docFilename.Name = "tb_docFilename";
			this.tb_docFilename.Size = new System.Drawing.Size(162, 20);
			this.tb_docFilename.TabIndex = 3;
			// 
			// tb_docPath
			// 
			this.tb_docPath.Location = new System.Drawing.Point(138, 21);
			this.tb_docPath.Name = "tb_docPath";
			this.tb_docPath.Size = new System.Drawing.Size(163, 20);
			this.tb_docPath.TabIndex = 2;
			this.tb_docPath.Text = "C:\\";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 53);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(74, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Enter filename";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Select path";
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_Status});
			this.statusStrip1.Location = new System.Drawing.Point(0, 229);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(377, 22);
			this.statusStrip1.TabIndex = 2;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// ts_Status
			// 
			this.ts_Status.Name = "ts_Status";
			this.ts_Status.Size = new System.Drawing.Size(0, 17);
			// 
			// pbLogo
			// 
			this.pbLogo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
			this.pbLogo.Location = new System.Drawing.Point(240, -2);
			this.pbLogo.Name = "pbLogo";
			this.pbLogo.Size = new System.Drawing.Size(32, 32);
			this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbLogo.TabIndex = 3;
			this.pbLogo.TabStop = false;
			this.pbLogo.Click += new System.EventHandler(this.pbLogo_Click);
			// 
			// btnInfo
			// 
			this.btnInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnInfo.Image")));
			this.btnInfo.Location = new System.Drawing.Point(275, -3);
			this.btnInfo.Name = "btnInfo";
			this.btnInfo.Size = new System.Drawing.Size(33, 33);
			this.btnInfo.TabIndex = 4;
			this.btnInfo.UseVisualStyleBackColor = true;
			this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
			// 
			// btnExit
			// 
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.Location = new System.Drawing.Point(309, -3);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(33, 33);
			this.btnExit.TabIndex = 5;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// frm_Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(377, 251);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnInfo);
			this.Controls.Add(this.pbLogo);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bravatro PDF/DOC/HTML/PPT/GIF/JPG files converter";
			this.Load += new System.EventHandler(this.frm_Main_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
