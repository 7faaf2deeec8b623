/*
 * A Windows Forms editor that shows a C# source in colour and lets the user mark names declared
 * with var as dynamic in their scope. The marks are kept in a DynVarManager that is written out in
 * the source's folder. Opening a file reads the text, loads or starts the manager and repaints.
 * Toggling and colouring both walk the text with ScopeReader, which tracks namespace, class,
 * method and nested block frames. scopeVars maps that scope onto the manager's namespace, class,
 * method and block entries. The manager must be made ready by openFile before saving or toggling
 * does anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ColorSyntaxEditor;
using DynVarManager;
using Lexers;

namespace SpecialIDENS
{
    /// <summary>
    /// The main window: a C# source in a SyntaxHighlightEditor, coloured with CSApplicationLex, and
    /// its dynamic var names, kept by a DynVarManager in the .dyn file beside the source. Messages
    /// go to the status line.
    /// </summary>
    public class Editor : Form
    {
        private SyntaxHighlightEditor sourceBox;
        private TextBox dynVarsPane;
        private ToolStripStatusLabel statusLine;
        /// <summary>
        /// The manager starts unready; openFile loads or inits it, and saveFile and toggleDynVar
        /// check isReady before using it.
        /// </summary>
        private DynVarManager.DynVarManager manager = new DynVarManager.DynVarManager();
        /// <summary>
        /// Holds the full path of the open source, which is null until openFile runs; saveFile uses
        /// its folder.
        /// </summary>
        private string sourcePath;

        public SyntaxHighlightEditor SourceBox { get { return sourceBox; } }
        public TextBox DynVarsPane { get { return dynVarsPane; } }
        public ToolStripStatusLabel StatusLine { get { return statusLine; } }
        public DynVarManager.DynVarManager Manager { get { return manager; } }

        public Editor()
        {
            this.Text = "SpecialIDENS";
            this.Size = new Size(800, 600);

            // The source box fills the window, and word wrap is off so each source line stays on
            // one screen line.
            sourceBox = new SyntaxHighlightEditor();
            sourceBox.Dock = DockStyle.Fill;
            sourceBox.WordWrap = false;
            sourceBox.Font = new Font(FontFamily.GenericMonospace, 10);

            // This read-only pane below the source lists the manager's contents, and showDynVars
            // refreshes it.
            dynVarsPane = new TextBox();
            dynVarsPane.Dock = DockStyle.Bottom;
            dynVarsPane.Height = 150;
            dynVarsPane.Multiline = true;
            dynVarsPane.ReadOnly = true;
            dynVarsPane.ScrollBars = ScrollBars.Both;

            statusLine = new ToolStripStatusLabel();
            StatusStrip status = new StatusStrip();
            status.Items.Add(statusLine);

            ToolStripMenuItem file = new ToolStripMenuItem("&File");
            // Ctrl+O, Ctrl+S and F2 reach the same methods as clicking these items.
            file.DropDownItems.Add(new ToolStripMenuItem("&Open...", null, (s, e) => chooseFile(), Keys.Control | Keys.O));
            file.DropDownItems.Add(new ToolStripMenuItem("&Save", null, (s, e) => saveFile(), Keys.Control | Keys.S));
            file.DropDownItems.Add(new ToolStripMenuItem("E&xit", null, (s, e) => Close()));
            ToolStripMenuItem edit = new ToolStripMenuItem("&Edit");
            edit.DropDownItems.Add(new ToolStripMenuItem("&Dynamic var", null, (s, e) => toggleDynVar(), Keys.F2));
            MenuStrip menu = new MenuStrip();
            menu.Items.Add(file);
            menu.Items.Add(edit);

            // Docking runs from the last control added, so the source box fills what is left.
            this.Controls.Add(sourceBox);
            this.Controls.Add(dynVarsPane);
            this.Controls.Add(status);
            this.Controls.Add(menu);
            this.MainMenuStrip = menu;
        }

        private void chooseFile()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "C# files (*.cs)|*.cs|All files (*.*)|*.*";
            // A cancelled dialog leaves the current file and manager as they are.
            if (dialog.ShowDialog(this) == DialogResult.OK)
                openFile(dialog.FileName);
        }

        /// <summary>
        /// Shows the source and loads the .dyn beside it; without one, or when it fails to load, the
        /// manager starts empty under the file's name.
        /// </summary>
        public void openFile(string path)
        {
            // The full path is kept so that saveFile can later move into the source's folder.
            sourcePath = Path.GetFullPath(path);
            sourceBox.Text = File.ReadAllText(sourcePath);
            this.Text = Path.GetFileName(sourcePath) + " - SpecialIDENS";
            statusLine.Text = "Opened " + sourcePath;

            // The .dyn path is the source path with its extension swapped for the manager's
            // extension, in the same folder.
            string dynPath = Path.ChangeExtension(sourcePath, DynVarManager.DynVarManager.EtqDynVarInfoFileExt);
            // The file name without its extension names the application when the manager has to
            // start empty.
            string appName = Path.GetFileNameWithoutExtension(sourcePath);
            if (File.Exists(dynPath))
            {
                try
                {
                    manager.load(dynPath);
                }
                catch (Exception e) when (e is DynVarInfoSyntaxException || e is DynVarInfoNotFound)
                {
                    // Newlines in the message become spaces so that the status line stays on one
                    // line.
                    statusLine.Text = "The dynVar info was not loaded: " + e.Message.Replace("\n", " ");
                    manager.init(appName);
                }
            }
            else
                manager.init(appName);

            // Both steps read the manager, so they run only after the load or init.
            showDynVars();
            colour();
        }

        public void saveFile()
        {
            // Before any file is opened the manager is not ready, so nothing is written.
            if (!manager.isReady())
            {
                statusLine.Text = "Open a file first";
                return;
            }
            // A manager started by init writes its .dyn into the current folder: the source's.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(sourcePath));
            manager.save();
            statusLine.Text = "Saved the dynVar info of " + manager.ApplicationName;
        }

        /// <summary>
        /// With the caret on the name in a var declaration, makes it dynamic in its scope, or static
        /// again when it is dynamic already.
        /// </summary>
        public void toggleDynVar()
        {
            int caret = sourceBox.SelectionStart;
            ScopeReader reader = new ScopeReader(sourceBox.Text);
            // Tokens are read in order until one starts past the caret. With an unready manager
            // the loop is skipped and the caret message is shown.
            while (manager.isReady() && reader.read() && reader.Start <= caret)
            {
                // The token must be the name right after var and must span the caret, and its end
                // counts, so a caret just after the name still hits. It must also lie inside a
                // class.
                if (reader.IsDeclaredVar && caret <= reader.End && reader.ClassName != null)
                {
                    // With create set, every missing scope level is added to the manager. The last
                    // entry is the innermost level: a block, the method or, outside methods, the
                    // class's attributes.
                    List<DynVars> scope = scopeVars(reader, true);
                    DynVars vars = scope[scope.Count - 1];
                    // A present name is removed and an absent one added, so pressing F2 twice
                    // restores the earlier state.
                    if (vars.lookForDynVar(reader.Token))
                    {
                        vars.removeDynVar(reader.Token);
                        statusLine.Text = reader.Token + " is static";
                    }
                    else
                    {
                        vars.addDynVar(reader.Token);
                        statusLine.Text = reader.Token + " is dynamic";
                    }
                    showDynVars();
                    colour();
                    // Only the first matching declaration is toggled.
                    return;
                }
            }
            statusLine.Text = "The caret is not on the name of a var declaration";
        }

        private void showDynVars()
        {
            // The manager's text breaks lines with \n, but a multiline TextBox needs
            // Environment.NewLine to show the breaks.
            dynVarsPane.Text = manager.ToString().Replace("\n", Environment.NewLine);
        }

        /// <summary>
        /// Reserved words blue, comments green, string and char literals dark red, and the names
        /// that the manager holds as dynamic in their scope bold red.
        /// </summary>
        private void colour()
        {
            // The static flag is turned off for the many selections below and turned back on just
            // before Invalidate.
            SyntaxHighlightEditor._Paint = false;
            // The caret is saved because every Select below moves it, and it is restored at the
            // end.
            int caret = sourceBox.SelectionStart;
            Font regular = new Font(sourceBox.Font, FontStyle.Regular);
            Font bold = new Font(sourceBox.Font, FontStyle.Bold);
            // Everything is reset to black regular first, so a name that a toggle made static
            // loses its red bold.
            sourceBox.SelectAll();
            sourceBox.SelectionColor = Color.Black;
            sourceBox.SelectionFont = regular;

            ScopeReader reader = new ScopeReader(sourceBox.Text);
            while (reader.read())
            {
                // The checks run in order: comments, then literals, then reserved words, then
                // plain names. Only a NotFound token inside a class is looked up as a dynamic
                // name.
                Color color = Color.Black;
                bool dynamic = false;
                if (reader.Type == CSApplicationLex.TokenType.Comment)
                    color = Color.Green;
                else if (reader.Type == CSApplicationLex.TokenType.StringLiteral || reader.Type == CSApplicationLex.TokenType.CharLiteral)
                    color = Color.DarkRed;
                else if (CSApplicationLex.isReservedWord(reader.Token))
                    color = Color.Blue;
                else if (reader.Type == CSApplicationLex.TokenType.NotFound && reader.ClassName != null)
                    dynamic = scopeVars(reader, false).Exists(vars => vars.lookForDynVar(reader.Token));

                if (dynamic)
                    color = Color.Red;
                // A black token keeps the reset colour and needs no selection.
                if (color == Color.Black)
                    continue;
                // End minus Start is the token's length, so a token spanning offsets 10 to 14
                // selects 4 characters.
                sourceBox.Select(reader.Start, reader.End - reader.Start);
                sourceBox.SelectionColor = color;
                if (dynamic)
                    sourceBox.SelectionFont = bold;
            }

            // The caret is put back with an empty selection.
            sourceBox.Select(caret, 0);
            SyntaxHighlightEditor._Paint = true;
            sourceBox.Invalidate();
        }

        /// <summary>
        /// The DynVars of each level of the reader's scope, outermost first: the class's attributes,
        /// the method's vars, then each nested block. With create, missing levels are added;
        /// without, the list ends before the first missing one.
        /// </summary>
        private List<DynVars> scopeVars(ScopeReader reader, bool create)
        {
            List<DynVars> scope = new List<DynVars>();
            // A DynVarNotFound from a lookup without create ends the walk, and the levels found so
            // far are returned.
            try
            {
                Classes classes = getOrAdd(manager.Namespaces.get, manager.Namespaces.add, reader.Namespace, create);
                ClassData data = getOrAdd(classes.get, classes.add, reader.ClassName, create);
                scope.Add(data.attributes);
                if (reader.MethodName != null)
                {
                    DynVars vars = getOrAdd(data.get, data.add, reader.MethodName, create);
                    scope.Add(vars);
                    // Each index is a block's position among its siblings, so the path [1, 0] is
                    // the first block inside the method's second block.
                    foreach (int block in reader.Blocks)
                    {
                        // Blocks are appended until the index exists: for index 2 in a method with
                        // no blocks, three are added, numbered 0 to 2.
                        while (create && vars.countBlocks() <= block)
                            vars.addBlock();
                        vars = vars.getBlock(block);
                        scope.Add(vars);
                    }
                }
            }
            catch (DynVarNotFound)
            {
            }
            return scope;
        }

        /// <summary>
        /// Looks the name up through get. On DynVarNotFound it adds the name through add when
        /// create is set; otherwise it rethrows the same exception for scopeVars to catch.
        /// </summary>
        private static T getOrAdd<T>(Func<string, T> get, Func<string, T> add, string name, bool create)
        {
            try
            {
                return get(name);
            }
            catch (DynVarNotFound)
            {
                if (!create)
                    throw;
                return add(name);
            }
        }

        /// <summary>
        /// Reads a text token by token with CSApplicationLex and follows the scope it is in: the
        /// namespace, the class, the method and the path of nested blocks inside the method, each
        /// block by its order among its siblings.
        /// </summary>
        private class ScopeReader
        {
            /// <summary>
            /// Other marks a brace that opens none of the four named kinds, such as a property
            /// body. It is still pushed so that closing braces pop the right frame.
            /// </summary>
            private enum Kind { Namespace, Class, Method, Block, Other }

            /// <summary>
            /// Each frame stands for one open brace. Children counts the blocks opened directly
            /// inside it so far, which gives the index of the next one.
            /// </summary>
            private class Frame
            {
                public Kind Kind;
                public string Name;
                public int Index;
                public int Children;
            }

            private CSApplicationLex lex;
            private List<Frame> frames = new List<Frame>();
            // Namespace or Class while the name after that keyword is read, NotFound otherwise.
            private CSApplicationLex.TokenType pending = CSApplicationLex.TokenType.NotFound;
            /// <summary>
            /// Collects the name after namespace or class: a dotted namespace gathers its parts and
            /// points, while a class keeps only its first token.
            /// </summary>
            private string pendingName = "";
            // At class level, the name before the first '(' of a member, with the parentheses open.
            private string memberName;
            private int parentheses;
            /// <summary>
            /// Holds the last NotFound token, so at a '(' it holds the member name in front of it.
            /// </summary>
            private string previous;
            /// <summary>
            /// This is true right after the var keyword, and read uses it to flag the next token.
            /// </summary>
            private bool afterVar;

            /// <summary>
            /// Start and End are the current token's offsets in the text, with End just past its
            /// last character.
            /// </summary>
            public int Start;
            public int End;
            public string Token;
            public CSApplicationLex.TokenType Type;
            // The token is the name right after var.
            public bool IsDeclaredVar;

            public ScopeReader(string text)
            {
                lex = new CSApplicationLex(text);
            }

            public bool read()
            {
                lex.skipSp();
                if (lex.isEnd())
                    return false;
                Start = lex.Position;
                Token = lex.getNextToken();
                End = lex.Position;
                Type = lex.CurrentTokenType;
                // IsDeclaredVar is computed before afterVar is overwritten, so in "var x" reading
                // x still sees the flag set by var.
                IsDeclaredVar = afterVar && Type == CSApplicationLex.TokenType.NotFound;
                afterVar = Type == CSApplicationLex.TokenType.Var;
                // The scope is updated after the token fields are set, so after a '{' the new
                // frame is already open when the caller asks.
                follow();
                return true;
            }

            private void follow()
            {
                // top is the frame the token was read in, taken before any push or pop.
                Frame top = frames.Count > 0 ? frames[frames.Count - 1] : null;
                switch (Type)
                {
                    case CSApplicationLex.TokenType.Namespace:
                    case CSApplicationLex.TokenType.Class:
                        // A namespace or class keyword starts collecting a name, and the next '{'
                        // uses it to decide the frame's kind.
                        pending = Type;
                        pendingName = "";
                        break;
                    case CSApplicationLex.TokenType.OpenBlock:
                        Frame frame = new Frame();
                        // The kind is chosen in order: a pending namespace or class, then a class
                        // body where a member with parentheses was seen, which makes a method.
                        // After that comes a method or block parent, which makes a block, and
                        // anything else is Other.
                        if (pending == CSApplicationLex.TokenType.Namespace)
                            frame.Kind = Kind.Namespace;
                        else if (pending == CSApplicationLex.TokenType.Class)
                            frame.Kind = Kind.Class;
                        else if (top != null && top.Kind == Kind.Class && memberName != null)
                            frame.Kind = Kind.Method;
                        else if (top != null && (top.Kind == Kind.Method || top.Kind == Kind.Block))
                        {
                            frame.Kind = Kind.Block;
                            // The first block opened in top gets index 0 and the second gets 1.
                            frame.Index = top.Children++;
                        }
                        else
                            frame.Kind = Kind.Other;
                        // Method frames are named by memberName, and namespace and class frames by
                        // pendingName.
                        frame.Name = frame.Kind == Kind.Method ? memberName : pendingName;
                        frames.Add(frame);
                        // Every '{' clears the pending keyword and member, so the next member
                        // starts fresh.
                        pending = CSApplicationLex.TokenType.NotFound;
                        memberName = null;
                        parentheses = 0;
                        break;
                    case CSApplicationLex.TokenType.CloseBlock:
                        // A '}' with no open frame is ignored instead of popping an empty list.
                        if (top != null)
                            frames.RemoveAt(frames.Count - 1);
                        memberName = null;
                        parentheses = 0;
                        break;
                    case CSApplicationLex.TokenType.Semicolon:
                        // A ';' ends a member without a body, such as a field, so its member name
                        // and parentheses are forgotten.
                        memberName = null;
                        parentheses = 0;
                        break;
                    case CSApplicationLex.TokenType.Point:
                        // Points join the parts of a namespace, so namespace A.B gives "A.B".
                        if (pending == CSApplicationLex.TokenType.Namespace)
                            pendingName += Token;
                        break;
                    case CSApplicationLex.TokenType.NotFound:
                        // A namespace appends every NotFound token, but a class takes only the
                        // first one after its keyword.
                        if (pending == CSApplicationLex.TokenType.Namespace || (pending == CSApplicationLex.TokenType.Class && pendingName.Length == 0))
                            pendingName += Token;
                        else if (top != null && top.Kind == Kind.Class && Token == "(")
                        {
                            // Only a '(' at depth zero with no member yet names the member, from
                            // the token before it: in Run(int a) the name is Run.
                            if (parentheses++ == 0 && memberName == null)
                                memberName = previous;
                        }
                        else if (top != null && top.Kind == Kind.Class && Token == ")" && parentheses > 0)
                            parentheses--;
                        // previous tracks every NotFound token, parentheses included.
                        previous = Token;
                        break;
                }
            }

            private Frame innermost(Kind kind)
            {
                // FindLast returns the deepest frame of that kind, so a nested class reports the
                // inner one.
                return frames.FindLast(frame => frame.Kind == kind);
            }

            public string Namespace
            {
                get { Frame frame = innermost(Kind.Namespace); return frame == null ? "" : frame.Name; }
            }

            public string ClassName
            {
                get { Frame frame = innermost(Kind.Class); return frame == null ? null : frame.Name; }
            }

            /// <summary>
            /// The method whose body the reader is in, or whose parameters it is reading; null at
            /// class level.
            /// </summary>
            public string MethodName
            {
                get
                {
                    int method = frames.FindLastIndex(frame => frame.Kind == Kind.Method);
                    // A method frame counts only when it is deeper than the innermost class.
                    // Otherwise, at class level, the member whose parentheses are still open is
                    // named.
                    if (method > frames.FindLastIndex(frame => frame.Kind == Kind.Class))
                        return frames[method].Name;
                    return parentheses > 0 ? memberName : null;
                }
            }

            public List<int> Blocks
            {
                get
                {
                    List<int> blocks = new List<int>();
                    int method = frames.FindLastIndex(frame => frame.Kind == Kind.Method);
                    // Only frames after the innermost method are taken; with no method the loop
                    // does not run and the list is empty.
                    for (int i = method + 1; method >= 0 && i < frames.Count; i++)
                        if (frames[i].Kind == Kind.Block)
                            blocks.Add(frames[i].Index);
                    return blocks;
                }
            }
        }
    }
}
