/*
 * Implements the ICodeSenseEvents interface by forwarding each incoming call to a .NET delegate
 * stored in a public field named after that event. Each interface method reads its own field. When
 * the field is null the method returns with no effect; otherwise it calls the delegate with the
 * same arguments, so code outside attaches or detaches a handler just by assigning or clearing
 * that field. Where the interface passes a value by ref, the delegate receives it as an out
 * parameter, and whatever the handler assigns is what the ref parameter carries back. The int
 * cookie field sits beside the delegates and starts at zero, and nothing in this class reads it.
 * ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees the
 * object only through the interfaces it implements.
 */
using System.Runtime.InteropServices;

namespace CodeSense
{
    /// <summary>Helper for managing connection points</summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class ICodeSenseEvents_SinkHelper : ICodeSenseEvents
    {
        /// <summary>CodeTipInitialize event handler</summary>
        public ICodeSenseEvents_CodeTipInitializeEventHandler m_CodeTipInitializeDelegate;

        /// <summary>CodeListHotTrack event handler</summary>
        public ICodeSenseEvents_CodeListHotTrackEventHandler m_CodeListHotTrackDelegate;

        /// <summary>CodeListSelChange event handler</summary>
        public ICodeSenseEvents_CodeListSelChangeEventHandler m_CodeListSelChangeDelegate;

        /// <summary>CodeListSelWord event handler</summary>
        public ICodeSenseEvents_CodeListSelWordEventHandler m_CodeListSelWordDelegate;

        /// <summary>CodeTipUpdate event handler</summary>
        public ICodeSenseEvents_CodeTipUpdateEventHandler m_CodeTipUpdateDelegate;

        /// <summary>CodeTipCancel event handler</summary>
        public ICodeSenseEvents_CodeTipCancelEventHandler m_CodeTipCancelDelegate;

        /// <summary>CodeTip event handler</summary>
        public ICodeSenseEvents_CodeTipEventHandler m_CodeTipDelegate;

        /// <summary>CodeListChar event handler</summary>
        public ICodeSenseEvents_CodeListCharEventHandler m_CodeListCharDelegate;

        /// <summary>CodeListCancel event handler</summary>
        public ICodeSenseEvents_CodeListCancelEventHandler m_CodeListCancelDelegate;

        /// <summary>CodeListSelMade event handler</summary>
        public ICodeSenseEvents_CodeListSelMadeEventHandler m_CodeListSelMadeDelegate;

        /// <summary>CodeList event handler</summary>
        public ICodeSenseEvents_CodeListEventHandler m_CodeListDelegate;

        /// <summary>FindWrapped event handler</summary>
        public ICodeSenseEvents_FindWrappedEventHandler m_FindWrappedDelegate;

        /// <summary>OvertypeChange event handler</summary>
        public ICodeSenseEvents_OvertypeChangeEventHandler m_OvertypeChangeDelegate;

        /// <summary>MouseUp event handler</summary>
        public ICodeSenseEvents_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>MouseMove event handler</summary>
        public ICodeSenseEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        /// <summary>MouseDown event handler</summary>
        public ICodeSenseEvents_MouseDownEventHandler m_MouseDownDelegate;

        /// <summary>KeyPress event handler</summary>
        public ICodeSenseEvents_KeyPressEventHandler m_KeyPressDelegate;

        /// <summary>KeyUp event handler</summary>
        public ICodeSenseEvents_KeyUpEventHandler m_KeyUpDelegate;

        /// <summary>KeyDown event handler</summary>
        public ICodeSenseEvents_KeyDownEventHandler m_KeyDownDelegate;

        /// <summary>RegisteredCmd event handler</summary>
        public ICodeSenseEvents_RegisteredCmdEventHandler m_RegisteredCmdDelegate;

        /// <summary>CmdFailure event handler</summary>
        public ICodeSenseEvents_CmdFailureEventHandler m_CmdFailureDelegate;

        /// <summary>DeleteLine event handler</summary>
        public ICodeSenseEvents_DeleteLineEventHandler m_DeleteLineDelegate;

        /// <summary>RClick event handler</summary>
        public ICodeSenseEvents_RClickEventHandler m_RClickDelegate;

        /// <summary>Return event handler</summary>
        public ICodeSenseEvents_ReturnEventHandler m_ReturnDelegate;

        /// <summary>RDblClick event handler</summary>
        public ICodeSenseEvents_RDblClickEventHandler m_RDblClickDelegate;

        /// <summary>DblClick event handler</summary>
        public ICodeSenseEvents_DblClickEventHandler m_DblClickDelegate;

        /// <summary>Click event handler</summary>
        public ICodeSenseEvents_ClickEventHandler m_ClickDelegate;

        /// <summary>KillFocus event handler</summary>
        public ICodeSenseEvents_KillFocusEventHandler m_KillFocusDelegate;

        /// <summary>SetFocus event handler</summary>
        public ICodeSenseEvents_SetFocusEventHandler m_SetFocusDelegate;

        /// <summary>Destroy event handler</summary>
        public ICodeSenseEvents_DestroyEventHandler m_DestroyDelegate;

        /// <summary>Create event handler</summary>
        public ICodeSenseEvents_CreateEventHandler m_CreateDelegate;

        /// <summary>PropsChange event handler</summary>
        public ICodeSenseEvents_PropsChangeEventHandler m_PropsChangeDelegate;

        /// <summary>ShowProps event handler</summary>
        public ICodeSenseEvents_ShowPropsEventHandler m_ShowPropsDelegate;

        /// <summary>ModifiedChange event handler</summary>
        public ICodeSenseEvents_ModifiedChangeEventHandler m_ModifiedChangeDelegate;

        /// <summary>ViewChange event handler</summary>
        public ICodeSenseEvents_ViewChangeEventHandler m_ViewChangeDelegate;

        /// <summary>SelChange event handler</summary>
        public ICodeSenseEvents_SelChangeEventHandler m_SelChangeDelegate;

        /// <summary>VScroll event handler</summary>
        public ICodeSenseEvents_VScrollEventHandler m_VScrollDelegate;

        /// <summary>HScroll event handler</summary>
        public ICodeSenseEvents_HScrollEventHandler m_HScrollDelegate;

        /// <summary>Change event handler</summary>
        public ICodeSenseEvents_ChangeEventHandler m_ChangeDelegate;

        /// <summary>connection point cookie</summary>
        public int m_dwCookie;

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.CodeTipInitialize</summary>
        public void CodeTipInitialize(CodeSense CodeSense, CodeTip CodeTip)
        {
            // A null field means no handler is attached, so the call returns at once and the event
            // is dropped without any effect on the arguments.
            if (m_CodeTipInitializeDelegate != null)
            {
                // If several handlers were combined into this field, the multicast delegate
                // invokes each of them in the order they were added, passing all of them the same
                // two objects.
                m_CodeTipInitializeDelegate(CodeSense, CodeTip);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.CodeListHotTrack</summary>
        public void CodeListHotTrack(CodeSense CodeSense, CodeList CodeList, int Index)
        {
            if (m_CodeListHotTrackDelegate != null)
            {
                // Index is passed through unchanged, and nothing here checks it against the list's
                // bounds, so any range rule must be enforced by the handler.
                m_CodeListHotTrackDelegate(CodeSense, CodeList, Index);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.CodeListSelChange</summary>
        public void CodeListSelChange(CodeSense CodeSense, CodeList CodeList, int Index, ref string NewInsertString)
        {
            // With no handler set, NewInsertString keeps exactly the value the caller passed in,
            // so the caller's own insert string stands.
            if (m_CodeListSelChangeDelegate != null)
            {
                // NewInsertString arrives by ref but is handed on as out, so the handler cannot
                // read the incoming string and must assign one; that assignment is what flows back
                // to the caller.
                m_CodeListSelChangeDelegate(CodeSense, CodeList, Index, out NewInsertString);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.CodeListSelWord</summary>
        public void CodeListSelWord(CodeSense CodeSense, CodeList CodeList, int Index, ref bool Cancel)
        {
            if (m_CodeListSelWordDelegate != null)
            {
                // With a multicast delegate every handler must assign Cancel, and the last one
                // invoked decides the result. For example, if the first sets true and the second
                // sets false, the caller sees false.
                m_CodeListSelWordDelegate(CodeSense, CodeList, Index, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.CodeTipUpdate</summary>
        public void CodeTipUpdate(CodeSense CodeSense, CodeTip CodeTip)
        {
            if (m_CodeTipUpdateDelegate != null)
            {
                // CodeTipUpdate has no ref parameter, so the handler can change the tip object it
                // is given but cannot return a value through this call.
                m_CodeTipUpdateDelegate(CodeSense, CodeTip);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.CodeTipCancel</summary>
        public void CodeTipCancel(CodeSense CodeSense, CodeTip CodeTip, ref bool Cancel)
        {
            if (m_CodeTipCancelDelegate != null)
            {
                // Cancel is write-only from the handler's side: its incoming value is not visible
                // to the handler, which must set it explicitly.
                m_CodeTipCancelDelegate(CodeSense, CodeTip, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.CodeTip</summary>
        public void CodeTip(CodeSense CodeSense, ref cmToolTipType Type)
        {
            if (m_CodeTipDelegate != null)
            {
                // Type is an enum passed by ref. The handler must pick a cmToolTipType value, and
                // that value replaces the caller's.
                m_CodeTipDelegate(CodeSense, out Type);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.CodeListChar</summary>
        public void CodeListChar(CodeSense CodeSense, CodeList CodeList, int Index, int Ch, ref bool Cancel)
        {
            if (m_CodeListCharDelegate != null)
            {
                // Ch is forwarded as a plain int, not a char, so any conversion or range check on
                // it is left to the handler.
                m_CodeListCharDelegate(CodeSense, CodeList, Index, Ch, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.CodeListCancel</summary>
        public void CodeListCancel(CodeSense CodeSense, CodeList CodeList, ref bool Cancel)
        {
            if (m_CodeListCancelDelegate != null)
            {
                // As with the other Cancel events, an unhandled call leaves Cancel at the caller's
                // original value rather than forcing false.
                m_CodeListCancelDelegate(CodeSense, CodeList, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.CodeListSelMade</summary>
        public void CodeListSelMade(CodeSense CodeSense, CodeList CodeList, ref bool Cancel)
        {
            if (m_CodeListSelMadeDelegate != null)
            {
                // The CodeList object is passed by reference to the handler, so changes the
                // handler makes to it are seen by the caller as well as the returned Cancel.
                m_CodeListSelMadeDelegate(CodeSense, CodeList, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.CodeList</summary>
        public void CodeList(CodeSense CodeSense, CodeList CodeList, ref bool Cancel)
        {
            if (m_CodeListDelegate != null)
            {
                // Only Cancel flows back from this call; CodeSense and CodeList are inputs.
                m_CodeListDelegate(CodeSense, CodeList, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.FindWrapped</summary>
        public void FindWrapped(CodeSense CodeSense, cmCommand Command, bool Forward, ref bool Cancel)
        {
            if (m_FindWrappedDelegate != null)
            {
                // Command and Forward are input-only values; Cancel is the sole result written
                // back.
                m_FindWrappedDelegate(CodeSense, Command, Forward, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.OvertypeChange</summary>
        public void OvertypeChange(CodeSense CodeSense)
        {
            if (m_OvertypeChangeDelegate != null)
            {
                // OvertypeChange passes only the control, so a handler that needs the new mode has
                // to query the control itself.
                m_OvertypeChangeDelegate(CodeSense);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.MouseUp</summary>
        public void MouseUp(CodeSense CodeSense, int Button, int Shift, int x, int y, ref bool Cancel)
        {
            if (m_MouseUpDelegate != null)
            {
                // Button, Shift, x and y are forwarded as raw ints with no conversion or
                // validation.
                m_MouseUpDelegate(CodeSense, Button, Shift, x, y, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.MouseMove</summary>
        public void MouseMove(CodeSense CodeSense, int Button, int Shift, int x, int y, ref bool Cancel)
        {
            if (m_MouseMoveDelegate != null)
            {
                // This runs once for each incoming MouseMove call, so the handler's cost is added
                // to every one of them.
                m_MouseMoveDelegate(CodeSense, Button, Shift, x, y, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.MouseDown</summary>
        public void MouseDown(CodeSense CodeSense, int Button, int Shift, int x, int y, ref bool Cancel)
        {
            if (m_MouseDownDelegate != null)
            {
                // The out assignment means a MouseDown handler must decide Cancel every time, even
                // when it takes no other action.
                m_MouseDownDelegate(CodeSense, Button, Shift, x, y, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.KeyPress</summary>
        public void KeyPress(CodeSense CodeSense, int KeyCode, int Shift, ref bool Cancel)
        {
            if (m_KeyPressDelegate != null)
            {
                // KeyCode and Shift are forwarded exactly as received.
                m_KeyPressDelegate(CodeSense, KeyCode, Shift, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.KeyUp</summary>
        public void KeyUp(CodeSense CodeSense, int KeyCode, int Shift, ref bool Cancel)
        {
            if (m_KeyUpDelegate != null)
            {
                // KeyUp follows the same pattern as KeyDown and KeyPress, so each of the three key
                // events can be handled or cancelled independently.
                m_KeyUpDelegate(CodeSense, KeyCode, Shift, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.KeyDown</summary>
        public void KeyDown(CodeSense CodeSense, int KeyCode, int Shift, ref bool Cancel)
        {
            if (m_KeyDownDelegate != null)
            {
                // Cancel from this handler is returned only for this KeyDown call, because this
                // class keeps no state between events.
                m_KeyDownDelegate(CodeSense, KeyCode, Shift, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.RegisteredCmd</summary>
        public void RegisteredCmd(CodeSense CodeSense, cmCommand Command)
        {
            if (m_RegisteredCmdDelegate != null)
            {
                // RegisteredCmd has no ref parameter, so nothing can flow back to the caller from
                // the handler.
                m_RegisteredCmdDelegate(CodeSense, Command);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.CmdFailure</summary>
        public void CmdFailure(CodeSense CodeSense, cmCommand Command, cmCommandErr CmdErr, ref bool Cancel)
        {
            if (m_CmdFailureDelegate != null)
            {
                // CmdErr is passed in by value; only Cancel is returned.
                m_CmdFailureDelegate(CodeSense, Command, CmdErr, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.DeleteLine</summary>
        public void DeleteLine(CodeSense CodeSense, int Line1, int Line2)
        {
            if (m_DeleteLineDelegate != null)
            {
                // Line1 and Line2 are forwarded as given, and nothing here orders or checks them,
                // so a handler cannot rely on this class to have made Line1 <= Line2.
                m_DeleteLineDelegate(CodeSense, Line1, Line2);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.RClick</summary>
        public void RClick(CodeSense CodeSense, ref bool Cancel)
        {
            if (m_RClickDelegate != null)
            {
                // RClick can be vetoed through Cancel.
                m_RClickDelegate(CodeSense, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.Return</summary>
        public void Return(CodeSense CodeSense, ref bool Cancel)
        {
            if (m_ReturnDelegate != null)
            {
                // Return takes only the control and Cancel, so the handler must read any position
                // or text it needs from the control.
                m_ReturnDelegate(CodeSense, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.RDblClick</summary>
        public void RDblClick(CodeSense CodeSense)
        {
            if (m_RDblClickDelegate != null)
            {
                // Unlike DblClick, RDblClick has no Cancel parameter, so its handler can react to
                // the event but cannot veto it.
                m_RDblClickDelegate(CodeSense);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.DblClick</summary>
        public void DblClick(CodeSense CodeSense, ref bool Cancel)
        {
            if (m_DblClickDelegate != null)
            {
                // The handler's Cancel value replaces the caller's for this double click.
                m_DblClickDelegate(CodeSense, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.Click</summary>
        public void Click(CodeSense CodeSense, ref bool Cancel)
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate(CodeSense, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.KillFocus</summary>
        public void KillFocus(CodeSense CodeSense)
        {
            if (m_KillFocusDelegate != null)
            {
                // KillFocus and SetFocus carry only the control, so a handler cannot learn from
                // the arguments where focus went or came from.
                m_KillFocusDelegate(CodeSense);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.SetFocus</summary>
        public void SetFocus(CodeSense CodeSense)
        {
            if (m_SetFocusDelegate != null)
            {
                // This class keeps no state between calls, so it does not pair SetFocus with
                // KillFocus.
                m_SetFocusDelegate(CodeSense);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.Destroy</summary>
        public void Destroy(CodeSense CodeSense)
        {
            if (m_DestroyDelegate != null)
            {
                // Nothing is cleared here on Destroy; every delegate field keeps its reference
                // after this call unless code outside assigns null.
                m_DestroyDelegate(CodeSense);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.Create</summary>
        public void Create(CodeSense CodeSense)
        {
            if (m_CreateDelegate != null)
            {
                // Create is forwarded like any other event; handlers attached only after this call
                // never see it.
                m_CreateDelegate(CodeSense);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.PropsChange</summary>
        public void PropsChange(CodeSense CodeSense)
        {
            if (m_PropsChangeDelegate != null)
            {
                // PropsChange returns nothing, so its handler can only observe.
                m_PropsChangeDelegate(CodeSense);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.ShowProps</summary>
        public void ShowProps(CodeSense CodeSense, ref bool Cancel)
        {
            if (m_ShowPropsDelegate != null)
            {
                // ShowProps is cancellable; the handler's assigned Cancel is returned to the
                // caller.
                m_ShowPropsDelegate(CodeSense, out Cancel);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.ModifiedChange</summary>
        public void ModifiedChange(CodeSense CodeSense)
        {
            if (m_ModifiedChangeDelegate != null)
            {
                // ModifiedChange passes only the control, so the handler reads the modified state
                // from it.
                m_ModifiedChangeDelegate(CodeSense);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.ViewChange</summary>
        public void ViewChange(CodeSense CodeSense)
        {
            if (m_ViewChangeDelegate != null)
            {
                // ViewChange, SelChange and the scroll events share the one-argument shape and
                // return nothing.
                m_ViewChangeDelegate(CodeSense);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.SelChange</summary>
        public void SelChange(CodeSense CodeSense)
        {
            if (m_SelChangeDelegate != null)
            {
                // SelChange carries no selection data, so the handler must query the control for
                // the current selection.
                m_SelChangeDelegate(CodeSense);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.VScroll</summary>
        public void VScroll(CodeSense CodeSense)
        {
            if (m_VScrollDelegate != null)
            {
                // VScroll and HScroll use separate fields, so a handler attached to one does not
                // receive the other.
                m_VScrollDelegate(CodeSense);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.HScroll</summary>
        public void HScroll(CodeSense CodeSense)
        {
            if (m_HScrollDelegate != null)
            {
                // As with VScroll, a missing handler makes this a no-op.
                m_HScrollDelegate(CodeSense);
            }
        }

        /// <summary>Implementation of CodeSense.ICodeSenseEvents.Change</summary>
        public void Change(CodeSense CodeSense)
        {
            if (m_ChangeDelegate != null)
            {
                // Change returns void with no ref arguments, so the caller gets no result from the
                // handler.
                m_ChangeDelegate(CodeSense);
            }
        }

        /// <summary>constructor for the CodeSense.ICodeSenseEvents_SinkHelper</summary>
        internal ICodeSenseEvents_SinkHelper()
        {
            // Starts the cookie at zero. The field is public and this class never writes it again,
            // so any other value must be set from outside.
            m_dwCookie = 0;
            // This and the following assignments give the same result as the default null values
            // of reference fields. Every forwarding method starts in the no-handler state and
            // drops its event until a handler is assigned.
            m_CodeTipInitializeDelegate = null;
            m_CodeListHotTrackDelegate = null;
            m_CodeListSelChangeDelegate = null;
            m_CodeListSelWordDelegate = null;
            m_CodeTipUpdateDelegate = null;
            m_CodeTipCancelDelegate = null;
            m_CodeTipDelegate = null;
            m_CodeListCharDelegate = null;
            m_CodeListCancelDelegate = null;
            m_CodeListSelMadeDelegate = null;
            m_CodeListDelegate = null;
            m_FindWrappedDelegate = null;
            m_OvertypeChangeDelegate = null;
            m_MouseUpDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            // The key and mouse fields start empty, so input events pass through with their Cancel
            // values unchanged until handlers are attached.
            m_KeyDownDelegate = null;
            m_RegisteredCmdDelegate = null;
            m_CmdFailureDelegate = null;
            m_DeleteLineDelegate = null;
            m_RClickDelegate = null;
            m_ReturnDelegate = null;
            m_RDblClickDelegate = null;
            m_DblClickDelegate = null;
            m_ClickDelegate = null;
            m_KillFocusDelegate = null;
            m_SetFocusDelegate = null;
            m_DestroyDelegate = null;
            // Create starts unhandled too, so a Create handler must be assigned before the event
            // arrives to receive it.
            m_CreateDelegate = null;
            m_PropsChangeDelegate = null;
            m_ShowPropsDelegate = null;
            m_ModifiedChangeDelegate = null;
            m_ViewChangeDelegate = null;
            m_SelChangeDelegate = null;
            m_VScrollDelegate = null;
            m_HScrollDelegate = null;
            // After construction no handler is attached, and assigning a field later attaches one
            // with no further registration step in this class.
            m_ChangeDelegate = null;
        }
    }
}
