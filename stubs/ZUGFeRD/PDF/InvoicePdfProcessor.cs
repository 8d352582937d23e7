// Stand-in for the PDF part of the ZUGFeRD library (s2industries.ZUGFeRD.PDF), which no package
// registry here serves. It writes the invoice XML (CiiWriter) into a copy of an existing PDF as the
// embedded file factur-x.xml, related to the document as its alternative form (/AF), and adds the
// Factur-X XMP description, using the NuGet package PDFsharp.
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace s2industries.ZUGFeRD.PDF
{
    public static class InvoicePdfProcessor
    {
        private const string FileName = "factur-x.xml";

        public static Task SaveToPdfAsync(string targetPath, ZUGFeRDVersion version, Profile profile, ZUGFeRDFormats format, string sourcePdfPath, InvoiceDescriptor descriptor)
            => Task.Run(() =>
            {
                var xml = new MemoryStream();
                descriptor.Save(xml, version, profile, format);
                xml.Position = 0;
                using (PdfDocument document = PdfReader.Open(sourcePdfPath, PdfDocumentOpenMode.Modify))
                {
                    document.AddEmbeddedFile(FileName, xml);
                    PdfDictionary fileSpec = document.Internals.GetAllObjects().OfType<PdfDictionary>()
                        .First(o => o.Elements.GetName("/Type") == "/Filespec" && o.Elements.GetString("/F") == FileName);
                    fileSpec.Elements.SetName("/AFRelationship", "/Alternative");
                    fileSpec.Elements.SetString("/Desc", "Factur-X invoice");
                    var af = new PdfArray(document);
                    af.Elements.Add(fileSpec.Reference);
                    document.Internals.Catalog.Elements["/AF"] = af;
                    var metadata = new PdfDictionary(document);
                    metadata.Elements.SetName("/Type", "/Metadata");
                    metadata.Elements.SetName("/Subtype", "/XML");
                    metadata.CreateStream(Encoding.UTF8.GetBytes(Xmp(document, profile)));
                    document.Internals.AddObject(metadata);
                    document.Internals.Catalog.Elements["/Metadata"] = metadata.Reference;
                    document.Save(targetPath);
                }
            });

        /// <summary>XMP packet: PDF/A-3 identification and the Factur-X extension fields.</summary>
        private static string Xmp(PdfDocument document, Profile profile) =>
            "<?xpacket begin=\"\uFEFF\" id=\"W5M0MpCehiHzreSzNTczkc9d\"?>" +
            "<x:xmpmeta xmlns:x=\"adobe:ns:meta/\"><rdf:RDF xmlns:rdf=\"http://www.w3.org/1999/02/22-rdf-syntax-ns#\">" +
            "<rdf:Description rdf:about=\"\" xmlns:pdfaid=\"http://www.aiim.org/pdfa/ns/id/\"><pdfaid:part>3</pdfaid:part><pdfaid:conformance>B</pdfaid:conformance></rdf:Description>" +
            "<rdf:Description rdf:about=\"\" xmlns:dc=\"http://purl.org/dc/elements/1.1/\"><dc:title><rdf:Alt><rdf:li xml:lang=\"x-default\">" +
            System.Security.SecurityElement.Escape(document.Info.Title ?? "") + "</rdf:li></rdf:Alt></dc:title></rdf:Description>" +
            "<rdf:Description rdf:about=\"\" xmlns:fx=\"urn:factur-x:pdfa:CrossIndustryDocument:invoice:1p0#\">" +
            "<fx:DocumentType>INVOICE</fx:DocumentType><fx:DocumentFileName>" + FileName + "</fx:DocumentFileName>" +
            "<fx:Version>1.0</fx:Version><fx:ConformanceLevel>" + profile.ToString().ToUpperInvariant() + "</fx:ConformanceLevel></rdf:Description>" +
            "</rdf:RDF></x:xmpmeta><?xpacket end=\"w\"?>";
    }
}
