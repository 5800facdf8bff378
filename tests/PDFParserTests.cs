/*
 * Tests PDFParser.ExtractText on PDFs that iTextSharp writes into a temporary file, one per test
 * instance, which Dispose deletes. The tests cover line and page breaks, raw text operators with
 * string escapes, and a file that is not a PDF.
 */
using System;
using System.IO;
using DocConverter.Lib;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace DocConverter.Tests
{
	public class PDFParserTests : IDisposable
	{
		private readonly string pdf = Path.GetTempFileName();

		public void Dispose()
		{
			File.Delete(pdf);
		}

		private void WritePdf(Action<Document, PdfWriter> write)
		{
			using (FileStream stream = new FileStream(pdf, FileMode.Create))
			{
				Document document = new Document();
				PdfWriter writer = PdfWriter.GetInstance(document, stream);
				document.Open();
				write(document, writer);
				document.Close();
			}
		}

		[Fact]
		public void LinesAndPagesAreParagraphsWithParseEnterAndRunOnWithout()
		{
			WritePdf((document, writer) =>
			{
				document.Add(new Paragraph("line one"));
				document.Add(new Paragraph("line two"));
				document.NewPage();
				document.Add(new Paragraph("line three"));
			});

			// Each Paragraph and the new page start a new line, so every break becomes "\r" with
			// parseEnter and one space without it.
			Assert.Equal("line one\rline two\rline three", new PDFParser().ExtractText(pdf, true));
			Assert.Equal("line one line two line three", new PDFParser().ExtractText(pdf, false));
		}

		[Fact]
		public void TextOperatorsAndStringEscapesAreDecoded()
		{
			// SetLiteral writes these operators as they stand. 5 0 Td moves only sideways, so z
			// joins the text before it.
			WritePdf((document, writer) => writer.DirectContent.SetLiteral(
				"BT 36 700 Td (x\\(y\\)\\\\\\101\\351) Tj <80> Tj 5 0 Td (z) Tj T* [(t) -200 (j)] TJ (q) ' 1 2 (d) \" ET"));

			Assert.Equal("x(y)\\Aé€z\rtj\rq\rd", new PDFParser().ExtractText(pdf, true));
		}

		[Fact]
		public void AFileThatIsNotAPdfThrows()
		{
			File.WriteAllText(pdf, "not a pdf");

			// ThrowsAny passes for an exception of any type.
			Assert.ThrowsAny<Exception>(() => new PDFParser().ExtractText(pdf, true));
		}
	}
}
