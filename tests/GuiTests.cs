/*
 * Drives the GUI blocks with a mouse-down placed in the static Event.current, then checks the
 * triggers each block fired and its result variable. Group and area blocks run their connected
 * follow-ups while they are open, so inner controls see coordinates relative to them.
 */
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

public class GuiTests
{
    private static void MouseDownAt(float x, float y)
    {
        // Every block entered afterwards in the same test reads this event, so each test sets its
        // click before it calls Enter.
        Event.current = new Event { type = EventType.MouseDown, mousePosition = new Vector2(x, y) };
    }

    private static GUIButtonDo Button(Rect position)
    {
        var button = LogicBlock.Create<GUIButtonDo>();
        button.positionIn.Value = position;
        button.textIn.Value = "OK";
        return button;
    }

    [Theory]
    [InlineData(30f, 40f, "TRUE")]
    [InlineData(300f, 40f, "FALSE")]
    public void ButtonTakesTrueOnAClickInsideItsRect(float x, float y, string trigger)
    {
        MouseDownAt(x, y);
        // The rect spans x 25 to 225 and y 25 to 55. A click at (30, 40) falls inside it and gives
        // TRUE, while (300, 40) lies to the right and gives FALSE.
        var button = Button(new Rect(25, 25, 200, 30));
        button.Enter();
        Assert.Equal(new[] { trigger }, button.FiredTriggers);
        Assert.Equal(trigger == "TRUE", button.result.Value);
    }

    [Fact]
    public void ToggleFlipsOnAClickInsideItsRect()
    {
        MouseDownAt(30, 40);
        var toggle = LogicBlock.Create<GUIToggleDo>();
        toggle.positionIn.Value = new Rect(25, 25, 200, 30);
        // The toggle starts on, so a click inside the rect flips it to false and fires FALSE.
        toggle.valueIn.Value = true;
        toggle.textIn.Value = "First Floor ON/OFF";
        toggle.Enter();
        Assert.Equal(false, toggle.result.Value);
        Assert.Equal(new[] { "FALSE" }, toggle.FiredTriggers);
    }

    [Fact]
    public void GroupRunsItsFollowUpsInsideTheGroup()
    {
        // The click is at (10, 10) in the group, so a button at the group's top left takes it only
        // while the group is open, before EndGroup.
        MouseDownAt(110, 110);
        var group = LogicBlock.Create<GUIBeginGroupDo>();
        group.positionIn.Value = new Rect(100, 100, 200, 200);
        var button = Button(new Rect(0, 0, 50, 50));
        // Entering the group runs the button while the group is open. There, (110, 110) minus the
        // group origin (100, 100) is (10, 10), which lies inside the button's 50 by 50 rect.
        group.Connect("Exit", button.Enter);
        group.Enter();
        Assert.Equal(new[] { "TRUE" }, button.FiredTriggers);
        // No offset is left after Enter, so the group has been closed again.
        Assert.Equal(Vector2.zero, GUIUtility.GUIToScreenPoint(Vector2.zero));
    }

    [Theory]
    [InlineData(150f, 110f, "TRUE")]
    [InlineData(150f, 140f, "FALSE")]
    public void LayoutToggleInAnAreaTakesAClickInTheRectTheLayoutGivesIt(float x, float y, string trigger)
    {
        // The area's first control spans its width and the 30 pixels its height option asks for.
        MouseDownAt(x, y);
        var area = LogicBlock.Create<GUILayoutBeginAreaDo>();
        area.screenRectIn.Value = new Rect(100, 100, 200, 300);
        var toggle = LogicBlock.Create<GUILayoutToggleDo2>();
        toggle.valueIn.Value = false;
        toggle.contentIn.Value = new GUIContent("Roof");
        // The area starts at y 100, so the toggle covers y 100 to 130. A click at y 110 lands
        // inside it, and y 140 lands 10 pixels below it.
        toggle.optionsIn.Value = new[] { GUILayout.Height(30) };
        area.Connect("Exit", toggle.Enter);
        area.Enter();
        Assert.Equal(new[] { trigger }, toggle.FiredTriggers);
    }

    [Fact]
    public void TextEditorBlockEditsAndPassesTheSameEditorOn()
    {
        var editor = new TextEditor { content = new GUIContent("ac"), pos = 1, selectPos = 1 };
        var insert = LogicBlock.Create<TextEditorInsertDo>();
        insert.TextEditorIn.Value = editor;
        insert.cIn.Value = 'b';
        insert.Enter();
        // The block edits the given editor in place and hands that same object on. The 'b' goes in
        // at the caret between 'a' and 'c', and the caret moves from 1 to 2.
        Assert.Same(editor, insert.result.Value);
        Assert.Equal("abc", editor.content.text);
        Assert.Equal(2, editor.pos);
        Assert.Equal(new[] { "Exit" }, insert.FiredTriggers);
    }
}
