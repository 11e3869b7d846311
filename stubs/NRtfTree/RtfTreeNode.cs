// Stand-in for the nodes of NRtfTree (third-party, served by no registry), written from the
// program's calls: a group with its children, a keyword or control symbol with its number, or
// text; each writes itself back as RTF.
using System.Collections.Generic;
using System.Text;

namespace Net.Sgoliver.NRtfTree.Core
{
    public enum RtfNodeType
    {
        Root,
        Keyword,
        Control,
        Text,
        Group,
    }

    public class RtfNodeCollection : List<RtfTreeNode>
    {
    }

    public class RtfTreeNode
    {
        internal RtfNodeType NodeType { get; private set; }
        internal string NodeKey { get; private set; }
        internal bool HasParameter { get; set; }
        internal int Parameter { get; set; }
        public RtfNodeCollection ChildNodes { get; private set; }
        internal RtfTreeNode Parent { get; private set; }

        public RtfTreeNode(RtfNodeType nodeType) : this(nodeType, "")
        {
        }

        internal RtfTreeNode(RtfNodeType nodeType, string key)
        {
            NodeType = nodeType;
            NodeKey = key;
            ChildNodes = new RtfNodeCollection();
        }

        internal void Dodaj(RtfTreeNode dziecko)
        {
            dziecko.Parent = this;
            ChildNodes.Add(dziecko);
        }

        public RtfTreeNode FirstChild
        {
            get { return ChildNodes.Count > 0 ? ChildNodes[0] : null; }
        }

        /// <summary>
        /// The place of the node among its parent's children (-1 without a parent).
        /// </summary>
        public int Index
        {
            get { return Parent == null ? -1 : Parent.ChildNodes.IndexOf(this); }
        }

        /// <summary>
        /// The children that are this keyword.
        /// </summary>
        public RtfNodeCollection SelectChildNodes(string keyword)
        {
            RtfNodeCollection wynik = new RtfNodeCollection();
            wynik.AddRange(ChildNodes.FindAll(n => n.NodeType == RtfNodeType.Keyword && n.NodeKey == keyword));
            return wynik;
        }

        /// <summary>
        /// A copy of the node, with copies of its children when cloneChildren is set.
        /// </summary>
        public RtfTreeNode CloneNode(bool cloneChildren)
        {
            RtfTreeNode kopia = new RtfTreeNode(NodeType, NodeKey);
            kopia.HasParameter = HasParameter;
            kopia.Parameter = Parameter;
            if (cloneChildren)
                foreach (RtfTreeNode dziecko in ChildNodes)
                    kopia.Dodaj(dziecko.CloneNode(true));
            return kopia;
        }

        internal string Rtf
        {
            get
            {
                StringBuilder rtf = new StringBuilder();
                Zapisz(rtf);
                return rtf.ToString();
            }
        }

        private void Zapisz(StringBuilder rtf)
        {
            if (NodeType == RtfNodeType.Group)
                rtf.Append('{');
            else if (NodeType == RtfNodeType.Keyword)
                rtf.Append('\\').Append(NodeKey).Append(HasParameter ? Parameter.ToString() : "");
            else if (NodeType == RtfNodeType.Control)
                rtf.Append('\\').Append(NodeKey).Append(HasParameter ? Parameter.ToString("x2") : "");
            else if (NodeType == RtfNodeType.Text)
                rtf.Append(NodeKey);
            for (int i = 0; i < ChildNodes.Count; i++)
            {
                // A keyword ends with a space when text follows it.
                if (ChildNodes[i].NodeType == RtfNodeType.Text && i > 0 && ChildNodes[i - 1].NodeType == RtfNodeType.Keyword)
                    rtf.Append(' ');
                ChildNodes[i].Zapisz(rtf);
            }
            if (NodeType == RtfNodeType.Group)
                rtf.Append('}');
        }
    }
}
