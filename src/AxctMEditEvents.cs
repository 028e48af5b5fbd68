/*
 * Turns each call the control makes on its event interface into a .NET event on the AxctMEdit
 * wrapper. Events that carry values get a delegate and a class whose public fields hold those
 * values; the rest travel as a fresh System.EventArgs. The multicaster builds one such object per
 * call, so every handler on that event shares it and a later handler sees an earlier one's writes.
 * Only the KeyUp, KeyPress and KeyDown methods read a field back after raising, which is how a
 * handler's change reaches the control.
 */
#pragma warning disable 1591

namespace AxCTMEDITLib
{
    
    /// <summary>
    /// Every handler type here takes the wrapper as sender and one of the argument classes below.
    /// Their fields are public and writable, but the multicaster reads back only keyCode and
    /// keyAscii.
    /// </summary>
    public delegate void _DctMEditEvents_CtrlErrorEventHandler(object sender, _DctMEditEvents_CtrlErrorEvent e);
    
    /// <summary>
    /// nErrorCode and strErrorText arrive as the control passed them, as the tests show with 7 and
    /// "bad digit". Nothing reads them after raising, so a handler's change to them goes nowhere.
    /// </summary>
    public class _DctMEditEvents_CtrlErrorEvent
    {
        
        public short nErrorCode;
        
        public string strErrorText;
        
        public _DctMEditEvents_CtrlErrorEvent(short nErrorCode, string strErrorText)
        {
            this.nErrorCode = nErrorCode;
            this.strErrorText = strErrorText;
        }
    }
    
    public delegate void _DctMEditEvents_ClickSpinEventHandler(object sender, _DctMEditEvents_ClickSpinEvent e);
    
    public class _DctMEditEvents_ClickSpinEvent
    {
        
        /// <summary>
        /// The value is passed on as the control gave it, for example -1 in the example and the
        /// tests. Nothing here maps it to up or down.
        /// </summary>
        public short nDirection;
        
        public _DctMEditEvents_ClickSpinEvent(short nDirection)
        {
            this.nDirection = nDirection;
        }
    }
    
    public delegate void _DctMEditEvents_MouseUpEventHandler(object sender, _DctMEditEvents_MouseUpEvent e);
    
    /// <summary>
    /// The three mouse classes have the same four fields but are separate types, so each wrapper
    /// event has its own handler type. Button and shift are short while x and y are int, as in the
    /// interface signatures.
    /// </summary>
    public class _DctMEditEvents_MouseUpEvent
    {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DctMEditEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _DctMEditEvents_MouseMoveEventHandler(object sender, _DctMEditEvents_MouseMoveEvent e);
    
    public class _DctMEditEvents_MouseMoveEvent
    {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DctMEditEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _DctMEditEvents_MouseDownEventHandler(object sender, _DctMEditEvents_MouseDownEvent e);
    
    public class _DctMEditEvents_MouseDownEvent
    {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DctMEditEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public delegate void _DctMEditEvents_KeyUpEventHandler(object sender, _DctMEditEvents_KeyUpEvent e);
    
    public class _DctMEditEvents_KeyUpEvent
    {
        
        /// <summary>
        /// Copied back into the control's ref KeyCode after the handlers run; shift is not copied
        /// back.
        /// </summary>
        public short keyCode;
        
        public short shift;
        
        public _DctMEditEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    public delegate void _DctMEditEvents_KeyPressEventHandler(object sender, _DctMEditEvents_KeyPressEvent e);
    
    public class _DctMEditEvents_KeyPressEvent
    {
        
        /// <summary>
        /// Round-trips through the ref argument. For example, 'q' (113) comes in, a handler writes
        /// char.ToUpper of it (81), and 81 goes back to the control.
        /// </summary>
        public short keyAscii;
        
        public _DctMEditEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }
    
    public delegate void _DctMEditEvents_KeyDownEventHandler(object sender, _DctMEditEvents_KeyDownEvent e);
    
    public class _DctMEditEvents_KeyDownEvent
    {
        
        public short keyCode;
        
        public short shift;
        
        public _DctMEditEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Receives the control's _DctMEditEvents calls once CreateSink has connected it, and passes
    /// each one on to the parent's RaiseOn method with the parent as sender. By-ref arguments take
    /// back whatever the handlers left in the event object.
    /// </summary>
    public class AxctMEditEventMulticaster : CTMEDITLib._DctMEditEvents
    {
        
        /// <summary>
        /// Set once in the constructor and used as the sender of every event. It must not be null,
        /// because each method calls through it with no check.
        /// </summary>
        private AxctMEdit parent;
        
        public AxctMEditEventMulticaster(AxctMEdit parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// The methods are virtual, so a subclass of the multicaster can override one to act before
        /// raising the wrapper event, or instead of raising it.
        /// </summary>
        public virtual void FirstDraw()
        {
            System.EventArgs firstDrawEvent = new System.EventArgs();
            this.parent.RaiseOnFirstDraw(this.parent, firstDrawEvent);
        }
        
        public virtual void CtrlError(short nErrorCode, string strErrorText)
        {
            _DctMEditEvents_CtrlErrorEvent ctrlErrorEvent = new _DctMEditEvents_CtrlErrorEvent(nErrorCode, strErrorText);
            this.parent.RaiseOnCtrlError(this.parent, ctrlErrorEvent);
        }
        
        public virtual void MouseOn()
        {
            System.EventArgs mouseOnEvent = new System.EventArgs();
            this.parent.RaiseOnMouseOn(this.parent, mouseOnEvent);
        }
        
        public virtual void Change()
        {
            System.EventArgs changeEvent = new System.EventArgs();
            this.parent.RaiseOnChange(this.parent, changeEvent);
        }
        
        public virtual void ClickSpin(short nDirection)
        {
            _DctMEditEvents_ClickSpinEvent clickSpinEvent = new _DctMEditEvents_ClickSpinEvent(nDirection);
            this.parent.RaiseOnClickSpin(this.parent, clickSpinEvent);
        }
        
        public virtual void ClickDrop()
        {
            System.EventArgs clickDropEvent = new System.EventArgs();
            this.parent.RaiseOnClickDrop(this.parent, clickDropEvent);
        }
        
        public virtual void MouseUp(short Button, short Shift, int x, int y)
        {
            _DctMEditEvents_MouseUpEvent mouseUpEvent = new _DctMEditEvents_MouseUpEvent(Button, Shift, x, y);
            // The Event suffix on RaiseOnMouseUpEvent and its siblings keeps the wrapper's events
            // apart from Control's MouseUp, MouseMove, MouseDown, KeyUp, KeyPress, KeyDown and
            // Click, which AxHost inherits.
            this.parent.RaiseOnMouseUpEvent(this.parent, mouseUpEvent);
        }
        
        public virtual void MouseMove(short Button, short Shift, int x, int y)
        {
            _DctMEditEvents_MouseMoveEvent mouseMoveEvent = new _DctMEditEvents_MouseMoveEvent(Button, Shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, mouseMoveEvent);
        }
        
        public virtual void MouseDown(short Button, short Shift, int x, int y)
        {
            _DctMEditEvents_MouseDownEvent mouseDownEvent = new _DctMEditEvents_MouseDownEvent(Button, Shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, mouseDownEvent);
        }
        
        public virtual void KeyUp(ref short KeyCode, short Shift)
        {
            _DctMEditEvents_KeyUpEvent keyUpEvent = new _DctMEditEvents_KeyUpEvent(KeyCode, Shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, keyUpEvent);
            // Handlers run in the order they were added, so if two of them write keyCode, the
            // later one's value is the one copied back.
            KeyCode = keyUpEvent.keyCode;
        }
        
        public virtual void KeyPress(ref short KeyAscii)
        {
            _DctMEditEvents_KeyPressEvent keyPressEvent = new _DctMEditEvents_KeyPressEvent(KeyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, keyPressEvent);
            // For example, KeyAscii 97 comes in, a handler sets 65, and 65 goes back to the
            // caller. With no handler attached, the tests see 97 come back unchanged.
            KeyAscii = keyPressEvent.keyAscii;
        }
        
        public virtual void KeyDown(ref short KeyCode, short Shift)
        {
            _DctMEditEvents_KeyDownEvent keyDownEvent = new _DctMEditEvents_KeyDownEvent(KeyCode, Shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, keyDownEvent);
            // Shift is a by-value argument, so a handler's change to keyDownEvent.shift never
            // reaches the control.
            KeyCode = keyDownEvent.keyCode;
        }
        
        public virtual void DblClick()
        {
            System.EventArgs dblClickEvent = new System.EventArgs();
            this.parent.RaiseOnDblClick(this.parent, dblClickEvent);
        }
        
        public virtual void Click()
        {
            System.EventArgs clickEvent = new System.EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, clickEvent);
        }
    }
}
