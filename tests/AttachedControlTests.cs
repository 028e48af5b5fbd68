namespace AxCTMEDITLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using CTMEDITLib;
    using Xunit;

    /// <summary>
    /// The wrapper with the stand-in control attached as AxHost attaches the real one.
    /// </summary>
    public class AttachedControlTests
    {
        private readonly AxctMEdit edit = new AxctMEdit();

        private readonly _DctMEditEvents sink;

        private readonly ctMEdit control;

        public AttachedControlTests()
        {
            // Attach must come before GetOcx, which returns the object Attach stored in AxHost's
            // instance field. It is cast to ctMEdit so the tests can look past the wrapper.
            this.sink = OcxHost.Attach(this.edit);
            this.control = (ctMEdit)this.edit.GetOcx();
        }

        [Fact]
        public void ControlPropertiesAreKeptByTheControl()
        {
            this.edit._Text = "AB-12";
            this.edit.hWnd = 4242;
            this.edit.ButtonBevel = 3;
            this.edit.DropButton = true;
            // enumArrowSize declares no members, so the value is set by number.
            this.edit.ArrowSize = (enumArrowSize)2;
            Assert.Equal("AB-12", this.control._Text);
            Assert.Equal(4242, this.control.hWnd);
            Assert.Equal("AB-12", this.edit._Text);
            Assert.Equal(4242, this.edit.hWnd);
            Assert.Equal(3, this.edit.ButtonBevel);
            Assert.True(this.edit.DropButton);
            Assert.Equal((enumArrowSize)2, this.edit.ArrowSize);
        }

        [Fact]
        public void TextAndEnabledReachTheControlAndTheBase()
        {
            // Unlike the control-only properties in the test above, Text and Enabled must reach
            // both the control and the inherited Control state.
            this.edit.Text = "12-34";
            this.edit.Enabled = false;
            Assert.Equal("12-34", this.control.Text);
            Assert.False(this.control.Enabled);
            // With the control let go, the getters fall back to the base, which must hold the values.
            typeof(AxctMEdit).GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this.edit, null);
            Assert.Equal("12-34", this.edit.Text);
            Assert.False(this.edit.Enabled);
        }

        [Fact]
        public void ListKeepsItsItems()
        {
            // AddItem returns the new item's index, which is Count - 1, so apple is 0 and pear is
            // 1. After RemoveItem(0), pear moves to index 0, so index 1 is past the end and gives
            // false while the count stays 1.
            Assert.Equal(0, this.edit.AddItem("apple"));
            Assert.Equal(1, this.edit.AddItem("pear"));
            Assert.Equal(2, this.edit.ItemCount());
            Assert.True(this.edit.RemoveItem(0));
            Assert.False(this.edit.RemoveItem(1));
            Assert.Equal(1, this.edit.ItemCount());
            this.edit.ClearItems();
            Assert.Equal(0, this.edit.ItemCount());
        }

        [Fact]
        public void SelectionComesBackFromTheControl()
        {
            // The stub ignores the bNoScroll argument and reports the selection end as the caret,
            // so CaretPosition gives 5.
            this.edit.SetSel(2, 5, 1);
            Assert.Equal(2, this.edit.SelStart());
            Assert.Equal(5, this.edit.SelEnd());
            Assert.Equal(5, this.edit.CaretPosition());
        }

        [Fact]
        public void MethodsReachTheControl()
        {
            // The stub's EditHwnd returns hWnd, which is why 77 is set here and read back in the
            // last assert. Calls keeps order, and ShowAboutBox appears there as the control's
            // AboutBox.
            this.edit.hWnd = 77;
            this.edit.ShowAboutBox();
            this.edit.HideList();
            this.edit.StopTimer();
            Assert.Equal(new[] { "AboutBox", "HideList", "StopTimer" }, this.control.Calls);
            Assert.Equal(77, this.edit.EditHwnd());
        }

        [Fact]
        public void EachControlEventReachesItsWrapperEvent()
        {
            List<string> seen = new List<string>();
            // The multicaster passes the wrapper as sender, so any other sender would show up as
            // "wrong sender" in the list.
            EventHandler plain = (sender, e) => seen.Add(sender == this.edit ? "plain" : "wrong sender");
            this.edit.FirstDraw += plain;
            this.edit.MouseOn += plain;
            this.edit.Change += plain;
            this.edit.ClickDrop += plain;
            this.edit.DblClick += plain;
            this.edit.ClickEvent += plain;
            this.edit.CtrlError += (sender, e) => seen.Add("CtrlError " + e.nErrorCode + " " + e.strErrorText);
            this.edit.ClickSpin += (sender, e) => seen.Add("ClickSpin " + e.nDirection);
            this.edit.MouseUpEvent += (sender, e) => seen.Add("MouseUp " + e.button + e.shift + e.x + e.y);
            this.edit.MouseMoveEvent += (sender, e) => seen.Add("MouseMove " + e.button + e.shift + e.x + e.y);
            this.edit.MouseDownEvent += (sender, e) => seen.Add("MouseDown " + e.button + e.shift + e.x + e.y);
            this.edit.KeyUpEvent += (sender, e) => seen.Add("KeyUp " + e.keyCode + e.shift);
            this.edit.KeyPressEvent += (sender, e) => seen.Add("KeyPress " + e.keyAscii);
            this.edit.KeyDownEvent += (sender, e) => seen.Add("KeyDown " + e.keyCode + e.shift);
            // keyCode is shared by KeyUp and KeyDown. No handler here changes it, so both see 65.
            short keyCode = 65;
            short keyAscii = 97;
            this.sink.FirstDraw();
            this.sink.CtrlError(7, "bad digit");
            this.sink.MouseOn();
            this.sink.Change();
            this.sink.ClickSpin(-1);
            this.sink.ClickDrop();
            this.sink.MouseUp(1, 2, 3, 4);
            this.sink.MouseMove(5, 6, 7, 8);
            this.sink.MouseDown(2, 1, 9, 6);
            this.sink.KeyUp(ref keyCode, 1);
            this.sink.KeyPress(ref keyAscii);
            this.sink.KeyDown(ref keyCode, 4);
            this.sink.DblClick();
            this.sink.Click();
            // The expected entries follow the sink call order, and numbers are joined without
            // separators. For example, MouseDown(2, 1, 9, 6) gives "MouseDown 2196", and KeyDown
            // with 65 and 4 gives "KeyDown 654".
            Assert.Equal(new[] { "plain", "CtrlError 7 bad digit", "plain", "plain", "ClickSpin -1", "plain", "MouseUp 1234", "MouseMove 5678", "MouseDown 2196", "KeyUp 651", "KeyPress 97", "KeyDown 654", "plain", "plain" }, seen);
        }

        [Fact]
        public void KeysThatHandlersChangeGoBackToTheControl()
        {
            // Each handler overwrites the key field; the multicaster then copies it into the ref
            // argument: 97 becomes 65, 46 becomes 0 and 46 becomes 13.
            this.edit.KeyPressEvent += (sender, e) => e.keyAscii = 65;
            this.edit.KeyDownEvent += (sender, e) => e.keyCode = 0;
            this.edit.KeyUpEvent += (sender, e) => e.keyCode = 13;
            short keyAscii = 97;
            short keyDown = 46;
            short keyUp = 46;
            this.sink.KeyPress(ref keyAscii);
            this.sink.KeyDown(ref keyDown, 0);
            this.sink.KeyUp(ref keyUp, 0);
            Assert.Equal(65, keyAscii);
            Assert.Equal(0, keyDown);
            Assert.Equal(13, keyUp);
        }

        [Fact]
        public void EventWithoutHandlerIsDropped()
        {
            // With no handler attached, Change raises nothing and KeyPress leaves 97 as it was.
            // The test also passes only if neither call throws.
            short keyAscii = 97;
            this.sink.Change();
            this.sink.KeyPress(ref keyAscii);
            Assert.Equal(97, keyAscii);
        }
    }
}
