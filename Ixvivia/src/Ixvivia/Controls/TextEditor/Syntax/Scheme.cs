/*
 * Describes a lexer scheme as plain objects that XmlSerializer can write and read. Blocks point to
 * styles and states by reference, which the XML cannot keep. Save therefore first writes each
 * reference's position in LexStyles or LexStates into an index property, and Load turns those
 * indexes back into references. Colours are written as HTML colour strings through extra
 * properties. Clone saves to a string and loads it again, so the copy shares no objects with the
 * source.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;

namespace Ixvivia.Controls.TextEditor.Syntax
{
    /// <summary>
    /// A lexer scheme: general info, styles and states; saved and loaded as XML. Blocks and word
    /// sets refer to styles and states; the file keeps those references as indexes.
    /// </summary>
    public class LexScheme
    {
        public string Author { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string Desc { get; set; } = string.Empty;
        public string Copyright { get; set; } = string.Empty;
        public string FileType { get; set; } = string.Empty;
        public string FileExtension { get; set; } = string.Empty;
        public List<LexStyle> LexStyles { get; set; } = new List<LexStyle>();
        public List<LexState> LexStates { get; set; } = new List<LexState>();

        public bool IsPlainText(int style)
        {
            // Any index outside LexStyles is treated as not plain text.
            return style >= 0 && style < LexStyles.Count && LexStyles[style].PlainText;
        }

        public void Save(TextWriter writer)
        {
            foreach (LexState state in LexStates)
                foreach (LexSyntaxBlock block in state.SyntaxBlocks)
                {
                    // IndexOf gives -1 for a reference missing from the list, and Load turns any
                    // out-of-range index back into null. Saving thus also rewrites the index
                    // properties of every block and set.
                    block.StyleIndex = LexStyles.IndexOf(block.Style as LexStyle);
                    block.LeaveStateIndex = LexStates.IndexOf(block.LeaveState as LexState);
                    foreach (LexReswordSet set in block.ReswordSets)
                        set.StyleIndex = LexStyles.IndexOf(set.ReswordStyle as LexStyle);
                }
            // The indexes are current by this point, so the XML holds them while the XmlIgnore
            // references are left out.
            new XmlSerializer(typeof(LexScheme)).Serialize(writer, this);
        }

        /// <summary>Reads a scheme; text that is not a scheme throws InvalidOperationException.</summary>
        public static LexScheme Load(TextReader reader)
        {
            LexScheme scheme = (LexScheme)new XmlSerializer(typeof(LexScheme)).Deserialize(reader);
            foreach (LexState state in scheme.LexStates)
                foreach (LexSyntaxBlock block in state.SyntaxBlocks)
                {
                    block.Style = scheme.StyleAt(block.StyleIndex);
                    // A leave-state index outside LexStates becomes null, as StyleAt does for
                    // styles.
                    block.LeaveState = block.LeaveStateIndex >= 0 && block.LeaveStateIndex < scheme.LexStates.Count ? scheme.LexStates[block.LeaveStateIndex] : null;
                    foreach (LexReswordSet set in block.ReswordSets)
                        set.ReswordStyle = scheme.StyleAt(set.StyleIndex);
                }
            return scheme;
        }

        public LexScheme Clone()
        {
            // The copy is built from the XML, so only serialized data survives; style colours come
            // back from their HTML form.
            StringWriter writer = new StringWriter();
            Save(writer);
            return Load(new StringReader(writer.ToString()));
        }

        private LexStyle StyleAt(int index)
        {
            return index >= 0 && index < LexStyles.Count ? LexStyles[index] : null;
        }
    }

    public class LexStyle : ILexStyle
    {
        public string Name { get; set; } = string.Empty;
        public string Desc { get; set; } = string.Empty;
        [XmlIgnore]
        public Color ForeColor { get; set; }
        [XmlIgnore]
        public Color BackColor { get; set; }
        public bool PlainText { get; set; }
        public FontStyle FontStyle { get; set; }

        /// <summary>
        /// XmlSerializer cannot write Color, so the colour goes out in its HTML form under the
        /// element name ForeColor. Alpha is not kept: Color.FromArgb(128, 255, 0, 0) is written as
        /// #FF0000 and reads back opaque, and named colours are written by name.
        /// </summary>
        [XmlElement("ForeColor")]
        public string ForeColorHtml
        {
            get { return ColorTranslator.ToHtml(ForeColor); }
            set { ForeColor = ColorTranslator.FromHtml(value); }
        }

        /// <summary>
        /// The same HTML form as ForeColorHtml, under the element name BackColor.
        /// </summary>
        [XmlElement("BackColor")]
        public string BackColorHtml
        {
            get { return ColorTranslator.ToHtml(BackColor); }
            set { BackColor = ColorTranslator.FromHtml(value); }
        }
    }

    public class LexState : ILexState
    {
        public string Name { get; set; } = string.Empty;
        public string Desc { get; set; } = string.Empty;
        public bool CaseSensitive { get; set; }
        public List<LexSyntaxBlock> SyntaxBlocks { get; set; } = new List<LexSyntaxBlock>();
    }

    public class LexSyntaxBlock : ILexSyntaxBlock
    {
        public string Name { get; set; } = string.Empty;
        public string Desc { get; set; } = string.Empty;
        public string[] Expressions { get; set; } = new string[0];
        [XmlIgnore]
        public ILexStyle Style { get; set; }
        [XmlIgnore]
        public ILexState LeaveState { get; set; }
        /// <summary>
        /// Indexes into LexStyles and LexStates that represent Style and LeaveState in the XML; -1
        /// means none. Only Save and Load keep them in step with the references.
        /// </summary>
        public int StyleIndex { get; set; } = -1;
        public int LeaveStateIndex { get; set; } = -1;
        public List<LexReswordSet> ReswordSets { get; set; } = new List<LexReswordSet>();
    }

    public class LexReswordSet : ILexReswordSet
    {
        public string Name { get; set; } = string.Empty;
        public string[] Reswords { get; set; } = new string[0];
        [XmlIgnore]
        public ILexStyle ReswordStyle { get; set; }
        /// <summary>
        /// Written in place of ReswordStyle and kept in step with it by Save and Load; -1 means
        /// none.
        /// </summary>
        public int StyleIndex { get; set; } = -1;
    }

    public class Lexer : ILexer
    {
        /// <summary>
        /// Every new Lexer starts with an empty scheme.
        /// </summary>
        public LexScheme Scheme { get; set; } = new LexScheme();
    }
}
