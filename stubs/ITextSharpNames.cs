// Stand-in: the iTextSharp 5 names that the report code uses, handed on to the served LGPL port
// (iTextSharp.LGPLv2.Core), which spells them otherwise. Not the iTextSharp 5 library itself.
using iTextSharp.text;

namespace Stock
{
    static class ITextSharpNames
    {
        extension(BaseColor)
        {
            public static BaseColor BLUE => BaseColor.Blue;
        }

        extension(Chunk)
        {
            public static Chunk NEWLINE => Chunk.Newline;
        }

        extension(Document document)
        {
            /// <summary>
            /// Writes the language as a header of the document's information.
            /// </summary>
            public bool AddLanguage(string language) => document.AddHeader("Language", language);
        }
    }
}
