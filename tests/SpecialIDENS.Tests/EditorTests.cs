/*
 * Opens a copy of Sample.cs in the real Editor and toggles var declarations dynamic by placing the
 * caret on their names. It then checks the manager's namespace, class, method and block tree, the
 * pane text, the colours, the status line, and the .dyn file that save writes and reopening reads.
 * Other tests call DynVarManager, DynVars and CSApplicationLex directly to cover a missing .dyn,
 * out-of-range indexes and token reading in both directions.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using DynVarManager;
using Lexers;
using SpecialIDENS;
using Xunit;

// Drives the real editor window (under Xvfb where there is no display) on a copy of Sample.cs.
public class EditorTests
{
    /// <summary>
    /// Each call copies into a new random folder, so saves from different tests never meet; a given
    /// dyn text is written as Sample.dyn beside the copy, where opening the source picks it up.
    /// </summary>
    static string CopySample(string dyn = null)
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sample.cs"), Path.Combine(folder, "Sample.cs"));
        if (dyn != null)
            File.WriteAllText(Path.Combine(folder, "Sample.dyn"), dyn);
        return Path.Combine(folder, "Sample.cs");
    }

    static Editor Open(string path)
    {
        // openFile loads the source and any .dyn of the same name beside it.
        Editor editor = new Editor();
        editor.openFile(path);
        return editor;
    }

    // Puts the caret inside the first occurrence of text, then toggles.
    static void ToggleAt(Editor editor, string text)
    {
        // Adding 1 puts the caret one character into the match, on the name rather than before it;
        // if text is absent, IndexOf gives -1 and the caret lands at 0.
        editor.SourceBox.SelectionStart = editor.SourceBox.Text.IndexOf(text) + 1;
        editor.toggleDynVar();
    }

    static (int Argb, bool Bold) Look(Editor editor, string text)
    {
        // Only the first character of the first occurrence is selected, so its colour and boldness
        // stand for the whole token.
        editor.SourceBox.Select(editor.SourceBox.Text.IndexOf(text), 1);
        return (editor.SourceBox.SelectionColor.ToArgb(), editor.SourceBox.SelectionFont.Bold);
    }

    static DynVars RunMethod(Editor editor)
    {
        // Follows the tree from namespace Samples to class Sample to method Run; each get looks up
        // by name.
        return editor.Manager.Namespaces.get("Samples").get("Sample").get("Run");
    }

    [Fact]
    public void OpenShowsTheSourceColouredWithAFreshManager()
    {
        Editor editor = Open(CopySample());

        Assert.Contains("Sample.cs", editor.Text);
        Assert.Contains("class Sample", editor.SourceBox.Text);
        Assert.Equal("Sample", editor.Manager.ApplicationName);
        // A freshly opened file has no namespaces in its manager until a declaration is toggled.
        Assert.True(editor.Manager.Namespaces.isEmpty());
        // Keywords are blue, comments green, string and char literals dark red, other names black,
        // and none of them bold.
        Assert.Equal((Color.Blue.ToArgb(), false), Look(editor, "namespace"));
        Assert.Equal((Color.Green.ToArgb(), false), Look(editor, "// A sample"));
        Assert.Equal((Color.DarkRed.ToArgb(), false), Look(editor, "\"hello\""));
        Assert.Equal((Color.DarkRed.ToArgb(), false), Look(editor, "'a'"));
        Assert.Equal((Color.Black.ToArgb(), false), Look(editor, "Samples"));
    }

    [Fact]
    public void ToggleMakesANestedLocalAndAFieldDynamicInTheirScopesAndBack()
    {
        Editor editor = Open(CopySample());

        // Toggles a local nested two blocks deep, the field and the parameter.
        ToggleAt(editor, "inner = 2");
        ToggleAt(editor, "count;");
        ToggleAt(editor, "input)");

        // Block indexes start at 0: the if branch is block 0 and the else branch block 1, whose
        // nested block 0 holds inner.
        Assert.Equal("inner", RunMethod(editor).getBlock(1).getBlock(0).getDynVar(0));
        Assert.Equal(0, RunMethod(editor).getBlock(0).countDynVars());
        // A parameter is stored on the method itself rather than in a block.
        Assert.Equal("input", RunMethod(editor).getDynVar(0));
        // The field is stored in the class's attributes, not in the method.
        Assert.Equal("count", editor.Manager.Namespaces.get("Samples").get("Sample").attributes.getDynVar(0));
        Assert.Contains("Dynvar attribute: count", editor.DynVarsPane.Text);
        // The pane numbers blocks from 1, so getBlock(1).getBlock(0) appears as Block #2 and Block
        // #1.
        Assert.Contains("Block #2 dynVars: | Block #1 dynVars: inner", editor.DynVarsPane.Text);
        // Uses are highlighted too: the first match of "inner = count" is the assignment, not the
        // declaration.
        Assert.Equal((Color.Red.ToArgb(), true), Look(editor, "inner = count"));
        // The newline and indent pick the count in the assignment inside the nested block; the
        // first "count;" is the field declaration.
        Assert.Equal((Color.Red.ToArgb(), true), Look(editor, "count;\n                }"));

        // A second toggle on the same declaration removes it and clears its highlight.
        ToggleAt(editor, "count;");

        Assert.True(editor.Manager.Namespaces.get("Samples").get("Sample").attributes.isEmpty());
        Assert.Equal("count is static", editor.StatusLine.Text);
        Assert.Equal((Color.Black.ToArgb(), false), Look(editor, "count;"));
    }

    [Fact]
    public void SaveWritesTheDynBesideTheSourceAndReopeningLoadsIt()
    {
        string source = CopySample();
        Editor editor = Open(source);
        ToggleAt(editor, "inner = 2");
        Directory.SetCurrentDirectory(Path.GetTempPath());

        editor.saveFile();

        XmlDocument dyn = new XmlDocument();
        // The .dyn has the source's name with the .dyn extension.
        dyn.Load(Path.ChangeExtension(source, ".dyn"));
        // XPath positions start at 1, so block[2]/block[1] is the same place as
        // getBlock(1).getBlock(0).
        Assert.NotNull(dyn.SelectSingleNode("/application[@name='Sample']/namespace[@name='Samples']/class[@name='Sample']"
            + "/method[@name='Run']/block[2]/block[1]/dynvar[@name='inner']"));

        // Reopening with the .dyn present rebuilds the tree and the red bold highlight from it.
        Editor reopened = Open(source);

        Assert.Equal("inner", RunMethod(reopened).getBlock(1).getBlock(0).getDynVar(0));
        Assert.Equal((Color.Red.ToArgb(), true), Look(reopened, "inner = count"));
    }

    [Theory]
    [InlineData("<project name=\"Sample\" />", "Root node should be 'APPLICATION'")]
    [InlineData("not xml", "ill-formed Xml")]
    public void ADynThatFailsToLoadIsReportedAndTheFileOpensWithAnEmptyManager(string dyn, string message)
    {
        // A .dyn with the wrong root element or with text that is not XML is reported on the
        // status line, and the manager keeps the application name taken from the source file name.
        Editor editor = Open(CopySample(dyn));

        Assert.Contains(message, editor.StatusLine.Text);
        Assert.Equal("Sample", editor.Manager.ApplicationName);
        Assert.True(editor.Manager.Namespaces.isEmpty());
    }

    [Fact]
    public void LoadingAMissingDynThrowsDynVarInfoNotFound()
    {
        // The random name gives a path that does not exist.
        string missing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dyn");

        Assert.Throws<DynVarInfoNotFound>(() => new DynVarManager.DynVarManager().load(missing));
    }

    [Fact]
    public void AVarOrBlockIndexPastTheEndThrowsDynVarNotFound()
    {
        // One var and one block, so index 1 is one past the end of each.
        DynVars vars = new DynVars();
        vars.addDynVar("x");
        vars.addBlock();

        Assert.Throws<DynVarNotFound>(() => vars.getDynVar(1));
        Assert.Throws<DynVarNotFound>(() => vars.getBlock(1));
    }

    [Fact]
    public void TheCaretOnANameThatIsNoVarDeclarationLeavesTheManagerAlone()
    {
        Editor editor = Open(CopySample());

        // The caret lands on a use of inner, not on its declaration.
        ToggleAt(editor, "inner = count");

        Assert.Equal("The caret is not on the name of a var declaration", editor.StatusLine.Text);
        Assert.True(editor.Manager.Namespaces.isEmpty());
    }

    [Theory]
    [InlineData("namespace Samples", "namespace", CSApplicationLex.TokenType.Namespace)]
    [InlineData("class Sample", "class", CSApplicationLex.TokenType.Class)]
    [InlineData("var count;", "var", CSApplicationLex.TokenType.Var)]
    [InlineData("// A sample\n", " A sample", CSApplicationLex.TokenType.Comment)]
    [InlineData("\"hello\";", "hello", CSApplicationLex.TokenType.StringLiteral)]
    [InlineData("/* open", " open", CSApplicationLex.TokenType.Comment)]
    [InlineData("'", "", CSApplicationLex.TokenType.CharLiteral)]
    public void TheLexerTellsTheTokenTypes(string text, string token, CSApplicationLex.TokenType type)
    {
        CSApplicationLex lex = new CSApplicationLex(text);

        Assert.Equal(token, lex.getNextToken());
        Assert.Equal(type, lex.CurrentTokenType);
    }

    [Theory]
    [InlineData("count", 4, "count")]
    [InlineData("  count", 1, "")]
    public void ReadingBackwardStopsBeforeTheFirstCharacter(string text, int start, string token)
    {
        CSApplicationLex lex = new CSApplicationLex(text);
        // Position 4 is the t in "count"; position 1 in "  count" is a space, so nothing is read
        // before the start.
        lex.Position = start;

        Assert.Equal(token, lex.getNextToken(CSApplicationLex.Backward));
        // Reading backward stops at -1, one before the first character.
        Assert.Equal(-1, lex.Position);
    }
}
