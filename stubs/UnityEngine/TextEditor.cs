// Stand-in for the engine's TextEditor.
using System;

namespace UnityEngine
{
    /// <summary>
    /// The text of a field with a cursor (pos) and a selection anchor (selectPos), edited as plain
    /// text. Lines end at '\n'; without a font there is no graphical layout, so a graphical line is
    /// a text line and moves to a pixel position do nothing.
    /// </summary>
    public partial class TextEditor
    {
        public enum DblClickSnapping
        {
        }

        /// <summary>
        /// One static field shared by every editor in the process, where Unity copies to and pastes
        /// from GUIUtility.systemCopyBuffer; it starts empty, so CanPaste is false until something
        /// is copied.
        /// </summary>
        private static string clipboard = "";
        private string backupText = "";
        private int backupPos;
        private int backupSelectPos;

        public GUIContent content = new GUIContent();
        public Rect position;
        public int pos;
        public int selectPos;
        public int controlID;
        public GUIStyle style = GUIStyle.none;
        public bool multiline;
        public bool hasHorizontalCursorPos;
        public bool isPasswordField;
        public Vector2 scrollOffset;
        public Vector2 graphicalCursorPos;
        public Vector2 graphicalSelectCursorPos;

        private string Text
        {
            get { return content?.text ?? ""; }
            set
            {
                if (content == null)
                    content = new GUIContent();
                content.text = value;
            }
        }

        private int SelectionStart => Math.Min(pos, selectPos);
        private int SelectionEnd => Math.Max(pos, selectPos);

        public bool hasSelection => pos != selectPos;

        public string SelectedText
        {
            get
            {
                ClampPos();
                return Text.Substring(SelectionStart, SelectionEnd - SelectionStart);
            }
        }

        public void ClampPos()
        {
            pos = Clamp(pos);
            selectPos = Clamp(selectPos);
        }

        private int Clamp(int index)
        {
            return Math.Max(0, Math.Min(index, Text.Length));
        }

        private void MoveTo(int index)
        {
            pos = selectPos = Clamp(index);
        }

        private void SelectTo(int index)
        {
            pos = Clamp(index);
        }

        private void Remove(int start, int end)
        {
            Text = Text.Remove(start, end - start);
            MoveTo(start);
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_';
        }

        private int LineStart(int index)
        {
            index = Clamp(index);
            return index == 0 ? 0 : Text.LastIndexOf('\n', index - 1) + 1;
        }

        private int LineEnd(int index)
        {
            var end = Text.IndexOf('\n', Clamp(index));
            return end < 0 ? Text.Length : end;
        }

        private int FindEndOfPreviousWord(int p)
        {
            p = Clamp(p);
            var text = Text;
            while (p > 0 && !IsWordChar(text[p - 1]))
                p--;
            while (p > 0 && IsWordChar(text[p - 1]))
                p--;
            return p;
        }

        public int FindStartOfNextWord(int p)
        {
            p = Clamp(p);
            var text = Text;
            while (p < text.Length && IsWordChar(text[p]))
                p++;
            while (p < text.Length && !IsWordChar(text[p]))
                p++;
            return p;
        }

        /// <summary>
        /// The column is kept as a count of characters and cut to the end of the shorter line,
        /// where Unity moves by pixels through the style's layout: in "abc\nxy" from index 5, start
        /// is 4 and the line above starts at 0, so it gives min(0 + 1, 3) = 1, just after 'a'.
        /// </summary>
        private int LineAbove(int index)
        {
            var start = LineStart(index);
            if (start == 0)
                return 0;
            var above = LineStart(start - 1);
            return Math.Min(above + (index - start), start - 1);
        }

        private int LineBelow(int index)
        {
            var end = LineEnd(index);
            if (end >= Text.Length)
                return Text.Length;
            return Math.Min(end + 1 + (index - LineStart(index)), LineEnd(end + 1));
        }

        private int ParagraphForward(int index)
        {
            index = Clamp(index);
            return index < Text.Length ? LineEnd(index + 1) : index;
        }

        private int ParagraphBackward(int index)
        {
            index = Clamp(index);
            return index > 0 ? LineStart(index - 1) : 0;
        }

        public bool DeleteSelection()
        {
            ClampPos();
            if (!hasSelection)
                return false;
            Remove(SelectionStart, SelectionEnd);
            return true;
        }

        public void ReplaceSelection(string replace)
        {
            DeleteSelection();
            replace = replace ?? "";
            Text = Text.Insert(pos, replace);
            MoveTo(pos + replace.Length);
        }

        public void Insert(char c)
        {
            ReplaceSelection(c.ToString());
        }

        public bool Backspace()
        {
            if (DeleteSelection())
                return true;
            if (pos == 0)
                return false;
            Remove(pos - 1, pos);
            return true;
        }

        public bool Delete()
        {
            if (DeleteSelection())
                return true;
            if (pos >= Text.Length)
                return false;
            Remove(pos, pos + 1);
            return true;
        }

        public bool DeleteWordBack()
        {
            if (DeleteSelection())
                return true;
            var start = FindEndOfPreviousWord(pos);
            if (start == pos)
                return false;
            Remove(start, pos);
            return true;
        }

        public bool DeleteWordForward()
        {
            if (DeleteSelection())
                return true;
            var end = FindStartOfNextWord(pos);
            if (end == pos)
                return false;
            Remove(pos, end);
            return true;
        }

        public bool DeleteLineBack()
        {
            if (DeleteSelection())
                return true;
            var start = LineStart(pos);
            if (start == pos)
                return false;
            Remove(start, pos);
            return true;
        }

        public void MoveLeft()
        {
            ClampPos();
            MoveTo(hasSelection ? SelectionStart : pos - 1);
        }

        public void MoveRight()
        {
            ClampPos();
            MoveTo(hasSelection ? SelectionEnd : pos + 1);
        }

        public void MoveUp()
        {
            MoveTo(LineAbove(pos));
        }

        public void MoveDown()
        {
            MoveTo(LineBelow(pos));
        }

        public void MoveLineStart()
        {
            MoveTo(LineStart(pos));
        }

        public void MoveLineEnd()
        {
            MoveTo(LineEnd(pos));
        }

        public void MoveGraphicalLineStart()
        {
            MoveTo(LineStart(pos));
        }

        public void MoveGraphicalLineEnd()
        {
            MoveTo(LineEnd(pos));
        }

        public void MoveTextStart()
        {
            MoveTo(0);
        }

        public void MoveTextEnd()
        {
            MoveTo(Text.Length);
        }

        public void MoveParagraphForward()
        {
            MoveTo(ParagraphForward(pos));
        }

        public void MoveParagraphBackward()
        {
            MoveTo(ParagraphBackward(pos));
        }

        public void MoveWordRight()
        {
            MoveTo(FindStartOfNextWord(pos));
        }

        public void MoveWordLeft()
        {
            MoveTo(FindEndOfPreviousWord(pos));
        }

        public void MoveToStartOfNextWord()
        {
            MoveTo(FindStartOfNextWord(pos));
        }

        public void MoveToEndOfPreviousWord()
        {
            MoveTo(FindEndOfPreviousWord(pos));
        }

        public void SelectLeft()
        {
            SelectTo(pos - 1);
        }

        public void SelectRight()
        {
            SelectTo(pos + 1);
        }

        public void SelectUp()
        {
            SelectTo(LineAbove(pos));
        }

        public void SelectDown()
        {
            SelectTo(LineBelow(pos));
        }

        public void SelectTextStart()
        {
            SelectTo(0);
        }

        public void SelectTextEnd()
        {
            SelectTo(Text.Length);
        }

        public void SelectGraphicalLineStart()
        {
            SelectTo(LineStart(pos));
        }

        public void SelectGraphicalLineEnd()
        {
            SelectTo(LineEnd(pos));
        }

        public void SelectParagraphForward()
        {
            SelectTo(ParagraphForward(pos));
        }

        public void SelectParagraphBackward()
        {
            SelectTo(ParagraphBackward(pos));
        }

        public void SelectWordRight()
        {
            SelectTo(FindStartOfNextWord(pos));
        }

        public void SelectWordLeft()
        {
            SelectTo(FindEndOfPreviousWord(pos));
        }

        public void SelectToStartOfNextWord()
        {
            SelectTo(FindStartOfNextWord(pos));
        }

        public void SelectToEndOfPreviousWord()
        {
            SelectTo(FindEndOfPreviousWord(pos));
        }

        /// <summary>Moves the start of the selection to the start of its line.</summary>
        public void ExpandSelectGraphicalLineStart()
        {
            if (pos <= selectPos)
                pos = LineStart(pos);
            else
                selectPos = LineStart(selectPos);
        }

        /// <summary>Moves the end of the selection to the end of its line.</summary>
        public void ExpandSelectGraphicalLineEnd()
        {
            if (pos >= selectPos)
                pos = LineEnd(pos);
            else
                selectPos = LineEnd(selectPos);
        }

        public void SelectAll()
        {
            selectPos = 0;
            pos = Text.Length;
        }

        public void SelectNone()
        {
            selectPos = pos;
        }

        public void SelectCurrentWord()
        {
            var p = Clamp(pos);
            var text = Text;
            var start = p;
            var end = p;
            while (start > 0 && IsWordChar(text[start - 1]))
                start--;
            while (end < text.Length && IsWordChar(text[end]))
                end++;
            selectPos = start;
            pos = end;
        }

        public void SelectCurrentParagraph()
        {
            selectPos = LineStart(pos);
            pos = LineEnd(pos);
        }

        public void MoveCursorToPosition(Vector2 cursorPosition)
        {
        }

        public void MoveAltCursorToPosition(Vector2 cursorPosition)
        {
        }

        public void SelectToPosition(Vector2 cursorPosition)
        {
        }

        public void MoveSelectionToAltCursor()
        {
        }

        /// <summary>
        /// Always false here; Unity tests the point against the selection's laid-out rectangles.
        /// </summary>
        public bool IsOverSelection(Vector2 cursorPosition)
        {
            return false;
        }

        public void MouseDragSelectsWholeWords(bool on)
        {
        }

        public void DblClickSnap(DblClickSnapping snapping)
        {
        }

        /// <summary>
        /// Draws nothing here; Unity draws the text with its cursor and selection.
        /// </summary>
        public void DrawCursor(string text)
        {
        }

        public void UpdateScrollOffsetIfNeeded()
        {
        }

        /// <summary>
        /// Changes nothing here, whereas Unity selects all of a single-line field and puts the
        /// cursor at the start of a multiline one.
        /// </summary>
        public void OnFocus()
        {
        }

        public void OnLostFocus()
        {
        }

        /// <summary>
        /// Handles no key and gives false here, whereas Unity runs the editing action bound to the
        /// key.
        /// </summary>
        public bool HandleKeyEvent(Event e)
        {
            return false;
        }

        /// <summary>Copies the selection to the editors' shared clipboard (a password field copies nothing).</summary>
        public void Copy()
        {
            if (hasSelection && !isPasswordField)
                clipboard = SelectedText;
        }

        public bool Cut()
        {
            if (isPasswordField)
                return false;
            Copy();
            return DeleteSelection();
        }

        public bool CanPaste()
        {
            return clipboard.Length != 0;
        }

        /// <summary>
        /// Pastes the text as it is even when multiline is false; Unity turns line breaks into
        /// spaces in a single-line field.
        /// </summary>
        public bool Paste()
        {
            if (!CanPaste())
                return false;
            ReplaceSelection(clipboard);
            return true;
        }

        public void SaveBackup()
        {
            backupText = Text;
            backupPos = pos;
            backupSelectPos = selectPos;
        }

        public void Undo()
        {
            Text = backupText;
            pos = backupPos;
            selectPos = backupSelectPos;
        }
    }
}
