using System;
using System.Collections.Generic;
using System.Text;

using iTextSharp.text.pdf;

namespace DocConverter.Lib
{
	/// <summary>
	/// Takes the text out of a PDF for the PDF to DOC and PDF to HTML conversions.
	/// </summary>
	public class PDFParser
	{
		/// <summary>
		/// Returns the strings that the text operators (Tj, TJ, ' and ") of each page show, page
		/// after page, decoded as a simple one-byte (WinAnsi) encoding. A move to a new line (T*,
		/// ' and ", Td or TD with a vertical move) and a new page give "\r", the paragraph mark of
		/// Word, when parseEnter is true, and one space otherwise. A path that is not a readable
		/// PDF throws.
		/// </summary>
		public string ExtractText(string path, bool parseEnter)
		{
			PdfReader reader = new PdfReader(path);
			StringBuilder text = new StringBuilder();
			// set by a new page or a move to a new line, written before the next string
			bool newLine;

			for (int page = 1; page <= reader.NumberOfPages; page++)
			{
				newLine = true;
				PdfContentParser parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(page)));
				List<PdfObject> operands = new List<PdfObject>();

				while (parser.Parse(operands).Count > 0)
				{
					List<PdfObject> shown = new List<PdfObject>();

					switch (operands[operands.Count - 1].ToString())
					{
						case "Tj":
							shown.Add(operands[0]);
							break;
						case "TJ":
							shown.AddRange(((PdfArray)operands[0]).ArrayList);
							break;
						case "'":
							newLine = true;
							shown.Add(operands[0]);
							break;
						case "\"":
							newLine = true;
							shown.Add(operands[2]);
							break;
						case "T*":
							newLine = true;
							break;
						case "Td":
						case "TD":
							if (((PdfNumber)operands[1]).FloatValue != 0)
							{
								newLine = true;
							}
							break;
					}

					foreach (PdfObject obj in shown)
					{
						if (obj.IsString())
						{
							if (newLine && text.Length > 0)
							{
								text.Append(parseEnter ? "\r" : " ");
							}
							newLine = false;
							text.Append(PdfEncodings.ConvertToString(((PdfString)obj).GetBytes(), BaseFont.WINANSI));
						}
					}
				}
			}
			reader.Close();

			return text.ToString();
		}
	}
}
