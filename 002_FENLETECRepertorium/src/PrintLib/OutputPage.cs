using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IPL.PrintLib
{
    /// <summary>One physical page, fully laid out, waiting to be painted.</summary>
    internal sealed class OutputPage
    {
        // Frame lines are centred on box edges, so the body clip reaches a little past the body.
        private const float ClipSlack = 3f;
        // The body clip only cuts at the top and bottom; rows wider than the body stay visible.
        private const float Unbounded = 100000f;

        private readonly float bodyTop, bodyBottom;

        public OutputPage(List<PlacedSquare> fixedSquares, List<PlacedSquare> bodySquares, float bodyTop, float bodyBottom)
        {
            FixedSquares = fixedSquares;
            BodySquares = bodySquares;
            this.bodyTop = bodyTop;
            this.bodyBottom = bodyBottom;
        }

        /// <summary>An empty (blank) page.</summary>
        public OutputPage() : this(new List<PlacedSquare>(), new List<PlacedSquare>(), 0, 0)
        {
        }

        /// <summary>Page template, header and foot squares.</summary>
        public List<PlacedSquare> FixedSquares { get; }

        /// <summary>The body rows of this page; painted clipped to the body's height.</summary>
        public List<PlacedSquare> BodySquares { get; }

        /// <summary>The page counter (&lt;VarPageNumber&gt;); decides the page range too.</summary>
        public int Number { get; set; }

        public int NumberA { get; set; }

        public int NumberB { get; set; }

        /// <summary>The extra first page (blank or banner), which uses up no page number.</summary>
        public bool IsExtra { get; set; }

        public void Paint(Graphics g, Func<string, string> resolveTokens)
        {
            foreach (var placed in FixedSquares)
                placed.Paint(g, resolveTokens);
            if (BodySquares.Count == 0)
                return;
            var oldClip = g.Clip;
            g.SetClip(RectangleF.FromLTRB(-Unbounded, bodyTop - ClipSlack, Unbounded, bodyBottom + ClipSlack), CombineMode.Replace);
            foreach (var placed in BodySquares)
                placed.Paint(g, resolveTokens);
            g.Clip = oldClip;
        }
    }
}
