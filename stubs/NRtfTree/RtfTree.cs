// Stand-in for the tree of NRtfTree (third-party, served by no registry), written from the
// program's calls: LoadRtfFile parses an RTF file into groups, keywords, control symbols and
// text; Rtf writes the tree back as RTF text.
using System.IO;
using System.Text;

namespace Net.Sgoliver.NRtfTree.Core
{
    public class RtfTree
    {
        public RtfTreeNode RootNode { get; private set; }

        public RtfTree()
        {
            RootNode = new RtfTreeNode(RtfNodeType.Root);
        }

        /// <summary>
        /// The document's outer group.
        /// </summary>
        public RtfTreeNode MainGroup
        {
            get { return RootNode.FirstChild; }
        }

        public string Rtf
        {
            get { return RootNode.Rtf; }
        }

        public int LoadRtfFile(string path)
        {
            string rtf = File.ReadAllText(path, Encoding.GetEncoding("ISO-8859-1"));
            RtfTreeNode grupa = RootNode;
            for (int i = 0; i < rtf.Length;)
            {
                char z = rtf[i];
                if (z == '{')
                {
                    RtfTreeNode nowa = new RtfTreeNode(RtfNodeType.Group);
                    grupa.Dodaj(nowa);
                    grupa = nowa;
                    i++;
                }
                else if (z == '}')
                {
                    grupa = grupa.Parent ?? RootNode;
                    i++;
                }
                else if (z == '\r' || z == '\n')
                    i++;
                else if (z == '\\')
                    i = Znacznik(rtf, i + 1, grupa);
                else
                {
                    int koniec = rtf.IndexOfAny(new[] { '{', '}', '\\', '\r', '\n' }, i);
                    if (koniec < 0)
                        koniec = rtf.Length;
                    grupa.Dodaj(new RtfTreeNode(RtfNodeType.Text, rtf.Substring(i, koniec - i)));
                    i = koniec;
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads the keyword (with its number and the space ending it) or the control symbol
        /// (\'hh with its code) that starts at i; returns the position after it.
        /// </summary>
        private static int Znacznik(string rtf, int i, RtfTreeNode grupa)
        {
            if (i >= rtf.Length)
                return i;
            if (!char.IsLetter(rtf[i]))
            {
                RtfTreeNode symbol = new RtfTreeNode(RtfNodeType.Control, rtf[i].ToString());
                if (rtf[i] == '\'' && i + 2 < rtf.Length)
                {
                    symbol.Parameter = System.Convert.ToInt32(rtf.Substring(i + 1, 2), 16);
                    symbol.HasParameter = true;
                    i += 2;
                }
                grupa.Dodaj(symbol);
                return i + 1;
            }
            int start = i;
            while (i < rtf.Length && char.IsLetter(rtf[i]))
                i++;
            RtfTreeNode slowo = new RtfTreeNode(RtfNodeType.Keyword, rtf.Substring(start, i - start));
            int liczba = i;
            if (i < rtf.Length && rtf[i] == '-')
                i++;
            while (i < rtf.Length && char.IsDigit(rtf[i]))
                i++;
            if (i > liczba && rtf[i - 1] != '-')
            {
                slowo.Parameter = int.Parse(rtf.Substring(liczba, i - liczba));
                slowo.HasParameter = true;
            }
            else
                i = liczba;
            grupa.Dodaj(slowo);
            return i < rtf.Length && rtf[i] == ' ' ? i + 1 : i;
        }
    }
}
