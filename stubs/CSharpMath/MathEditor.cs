// Stand-in for CSharpMath 0.2.1 (the editable math list behind CSharpMath's MathKeyboard): a
// formula as a tree of atoms with a caret, edited key by key, written out as LaTeX and as plain
// text. Internal to this assembly; MathKeyboard (CSharpMath.Rendering) is its public face.
//
// The tree: a MathList is a row of atoms. An atom is a symbol, or a structure with slots that
// are rows themselves: a fraction (numerator, denominator) or a power (its exponent) that
// attaches to the atom before it. The caret is a
// position (row, index) between atoms. Empty slots are shown as placeholders (\square).
using System;
using System.Collections.Generic;
using System.Text;

namespace CSharpMath.Editor
{
    enum AtomKind
    {
        Symbol,
        Fraction,
        Superscript
    }

    sealed class MathAtom
    {
        static readonly MathList[] noSlots = Array.Empty<MathList>();

        MathAtom(AtomKind kind, string latex, string text, int slots)
        {
            Kind = kind;
            LaTeX = latex;
            Text = text;
            Slots = slots == 0 ? noSlots : new MathList[slots];
            for (int i = 0; i < slots; i++)
                Slots[i] = new MathList(this);
        }

        public AtomKind Kind { get; }

        /// <summary>
        /// LaTeX of a symbol (a command ends with a space, as LaTeX writers put it).
        /// </summary>
        public string LaTeX { get; }

        /// <summary>
        /// Plain text of a symbol.
        /// </summary>
        public string Text { get; }

        public MathList[] Slots { get; }

        public MathList Parent { get; set; }

        public bool IsScript => Kind == AtomKind.Superscript;

        public bool AllSlotsEmpty
        {
            get
            {
                foreach (var s in Slots)
                    if (s.Atoms.Count > 0)
                        return false;
                return true;
            }
        }

        public static MathAtom Symbol(string latex, string text) => new MathAtom(AtomKind.Symbol, latex, text, 0);

        public static MathAtom Structure(AtomKind kind) =>
            new MathAtom(kind, null, null, kind == AtomKind.Fraction ? 2 : 1);
    }

    sealed class MathList
    {
        public MathList(MathAtom owner)
        {
            Owner = owner;
        }

        public List<MathAtom> Atoms { get; } = new List<MathAtom>();

        /// <summary>
        /// The structure this row is a slot of; null for the whole formula.
        /// </summary>
        public MathAtom Owner { get; }

        public int SlotIndex => Owner == null ? -1 : Array.IndexOf(Owner.Slots, this);
    }

    /// <summary>
    /// The formula being edited and its caret.
    /// </summary>
    sealed class MathEditor
    {
        MathList root = new MathList(null);
        MathList caretList;
        int caretIndex;

        public MathEditor()
        {
            caretList = root;
        }

        /// <summary>
        /// Applies one key to the formula and the caret.
        /// </summary>
        public void Apply(MathKeyboardInput key)
        {
            switch (key)
            {
                case MathKeyboardInput.Left: MoveLeft(); break;
                case MathKeyboardInput.Right: MoveRight(); break;
                case MathKeyboardInput.Backspace: Backspace(); break;
                case MathKeyboardInput.Fraction: InsertStructure(AtomKind.Fraction); break;
                case MathKeyboardInput.Power: InsertScript(AtomKind.Superscript); break;
                default:
                    var (latex, text) = SymbolOf(key);
                    Insert(MathAtom.Symbol(latex, text));
                    break;
            }
        }

        static (string latex, string text) SymbolOf(MathKeyboardInput key)
        {
            switch (key)
            {
                case MathKeyboardInput.Decimal: return (".", ".");
                case MathKeyboardInput.Comma: return (",", ",");
                case MathKeyboardInput.Percentage: return ("\\%", "%");
                case MathKeyboardInput.Plus: return ("+", "+");
                case MathKeyboardInput.Minus: return ("-", "−");
                case MathKeyboardInput.Multiply: return ("\\times ", "×");
                case MathKeyboardInput.Divide: return ("\\div ", "÷");
                case MathKeyboardInput.Ratio_: return (":", ":");
                case MathKeyboardInput.Equals: return ("=", "=");
                case MathKeyboardInput.NotEquals: return ("\\neq ", "≠");
                case MathKeyboardInput.GreaterThan: return (">", ">");
                case MathKeyboardInput.LessThan: return ("<", "<");
                case MathKeyboardInput.GreaterOrEquals: return ("\\geq ", "≥");
                case MathKeyboardInput.LessOrEquals: return ("\\leq ", "≤");
                case MathKeyboardInput.Angle: return ("\\angle ", "∠");
                case MathKeyboardInput.LeftRoundBracket: return ("(", "(");
                case MathKeyboardInput.RightRoundBracket: return (")", ")");
                case MathKeyboardInput.SmallPi: return ("\\pi ", "π");
            }
            var name = key.ToString();
            if (name.Length == 2 && name[0] == 'D' && char.IsDigit(name[1]))
                return (name.Substring(1), name.Substring(1));
            if (name.Length == 1 && char.IsLetter(name[0]))
                return (name, name);
            if (name.Length == 6 && name.StartsWith("Small", StringComparison.Ordinal) && char.IsLetter(name[5]))
            {
                var lower = char.ToLowerInvariant(name[5]).ToString();
                return (lower, lower);
            }
            throw new ArgumentOutOfRangeException(nameof(key), key, "not a symbol key");
        }

        void Insert(MathAtom atom)
        {
            atom.Parent = caretList;
            caretList.Atoms.Insert(caretIndex, atom);
            caretIndex++;
        }

        void InsertStructure(AtomKind kind)
        {
            var atom = MathAtom.Structure(kind);
            Insert(atom);
            SetCaret(atom.Slots[0], 0);
        }

        /// <summary>
        /// A superscript or subscript attaches to what is before the caret. If that already has
        /// a script of this kind, the caret goes to its end instead of making a second one.
        /// </summary>
        void InsertScript(AtomKind kind)
        {
            for (int i = caretIndex - 1; i >= 0 && caretList.Atoms[i].IsScript; i--)
            {
                var existing = caretList.Atoms[i];
                if (existing.Kind == kind)
                {
                    SetCaret(existing.Slots[0], existing.Slots[0].Atoms.Count);
                    return;
                }
            }
            InsertStructure(kind);
        }

        void MoveRight()
        {
            if (caretIndex < caretList.Atoms.Count)
            {
                var atom = caretList.Atoms[caretIndex];
                if (atom.Slots.Length > 0)
                    SetCaret(atom.Slots[0], 0);
                else
                    caretIndex++;
                return;
            }
            var owner = caretList.Owner;
            if (owner == null)
                return;
            int slot = caretList.SlotIndex;
            if (slot + 1 < owner.Slots.Length)
                SetCaret(owner.Slots[slot + 1], 0);
            else
                SetCaret(owner.Parent, owner.Parent.Atoms.IndexOf(owner) + 1);
        }

        void MoveLeft()
        {
            if (caretIndex > 0)
            {
                var atom = caretList.Atoms[caretIndex - 1];
                if (atom.Slots.Length > 0)
                {
                    var last = atom.Slots[atom.Slots.Length - 1];
                    SetCaret(last, last.Atoms.Count);
                }
                else
                {
                    caretIndex--;
                }
                return;
            }
            var owner = caretList.Owner;
            if (owner == null)
                return;
            int slot = caretList.SlotIndex;
            if (slot > 0)
                SetCaret(owner.Slots[slot - 1], owner.Slots[slot - 1].Atoms.Count);
            else
                SetCaret(owner.Parent, owner.Parent.Atoms.IndexOf(owner));
        }

        /// <summary>
        /// Deletes what is before the caret. A structure with something in it is entered (the
        /// caret goes to the end of its last slot) rather than deleted whole; an empty one is
        /// deleted. At the start of a slot: an empty structure is deleted, otherwise the caret
        /// goes back to the previous slot or out before the structure.
        /// </summary>
        void Backspace()
        {
            if (caretIndex > 0)
            {
                var atom = caretList.Atoms[caretIndex - 1];
                if (atom.Slots.Length == 0 || atom.AllSlotsEmpty)
                {
                    caretList.Atoms.RemoveAt(caretIndex - 1);
                    caretIndex--;
                }
                else
                {
                    var last = atom.Slots[atom.Slots.Length - 1];
                    SetCaret(last, last.Atoms.Count);
                }
                return;
            }
            var owner = caretList.Owner;
            if (owner == null)
                return;
            var parent = owner.Parent;
            int at = parent.Atoms.IndexOf(owner);
            if (owner.AllSlotsEmpty)
            {
                parent.Atoms.RemoveAt(at);
                SetCaret(parent, at);
                return;
            }
            int slot = caretList.SlotIndex;
            if (slot > 0)
                SetCaret(owner.Slots[slot - 1], owner.Slots[slot - 1].Atoms.Count);
            else
                SetCaret(parent, at);
        }

        void SetCaret(MathList list, int index)
        {
            caretList = list;
            caretIndex = index;
        }

        /// <summary>
        /// The formula as LaTeX, the same as plain text, and the caret's offset in the text.
        /// </summary>
        public (string latex, string text, int caretInText) Write()
        {
            var latex = new StringBuilder();
            var text = new StringBuilder();
            int caret = 0;
            WriteList(root, latex, text, ref caret);
            return (latex.ToString(), text.ToString(), caret);
        }

        void WriteList(MathList list, StringBuilder latex, StringBuilder text, ref int caret)
        {
            if (list.Atoms.Count == 0)
            {
                if (list == caretList)
                    caret = text.Length;
                if (list.Owner != null)
                {
                    latex.Append("\\square ");
                    text.Append('□');
                }
                return;
            }

            // Scripts attach to the atom before them; one of each kind per base.
            bool hasBase = false;
            var scriptsOnBase = new HashSet<AtomKind>();
            for (int i = 0; i <= list.Atoms.Count; i++)
            {
                if (list == caretList && i == caretIndex)
                    caret = text.Length;
                if (i == list.Atoms.Count)
                    break;
                var atom = list.Atoms[i];
                switch (atom.Kind)
                {
                    case AtomKind.Symbol:
                        latex.Append(atom.LaTeX);
                        text.Append(atom.Text);
                        break;
                    case AtomKind.Fraction:
                        latex.Append("\\frac{");
                        WriteSlot(atom.Slots[0], latex, text, ref caret);
                        latex.Append("}{");
                        text.Append('/');
                        WriteSlot(atom.Slots[1], latex, text, ref caret);
                        latex.Append('}');
                        break;
                    case AtomKind.Superscript:
                        if (!hasBase || scriptsOnBase.Contains(atom.Kind))
                        {
                            latex.Append("\\square ");
                            text.Append('□');
                            scriptsOnBase.Clear();
                        }
                        latex.Append("^{");
                        text.Append('^');
                        WriteSlot(atom.Slots[0], latex, text, ref caret);
                        latex.Append('}');
                        scriptsOnBase.Add(atom.Kind);
                        hasBase = true;
                        continue;
                }
                hasBase = true;
                scriptsOnBase.Clear();
            }
        }

        /// <summary>
        /// A slot in the plain text is bracketed when it holds more than one atom.
        /// </summary>
        void WriteSlot(MathList slot, StringBuilder latex, StringBuilder text, ref int caret)
        {
            bool bracket = slot.Atoms.Count > 1;
            if (bracket)
                text.Append('(');
            WriteList(slot, latex, text, ref caret);
            if (bracket)
                text.Append(')');
        }
    }
}
