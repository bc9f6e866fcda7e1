/*
 * Gives .NET code an add_ and a remove_ method for each of the control's 39 events, from Create
 * and Destroy to keys, mouse, scrolling, code lists and tips. A handler passed to add_ reaches the
 * control through the provider, and remove_ takes that same delegate back. The provider's Dispose
 * ends whatever subscriptions are left.
 */
using System.Runtime.InteropServices;

namespace CodeSense
{
	/// <summary>
	/// The control's events as .NET sees them. The attribute names the provider that the runtime
	/// creates for a CodeSenseClass object on its first add_ call; the provider advises one sink
	/// helper per subscription on the control's connection point for ICodeSenseEvents. Methods, not
	/// events, because several event names are also names of the control's own methods.
	/// </summary>
	[ComEventInterface(typeof(ICodeSenseEvents), typeof(ICodeSenseEvents_EventProvider))]
	[ComVisible(false)]
	public interface ICodeSenseEvents_Event
	{
		void add_CodeTipInitialize(ICodeSenseEvents_CodeTipInitializeEventHandler handler);
		/// <summary>
		/// Each remove_ undoes the add_ just above it, and each pair takes the same handler type.
		/// </summary>
		void remove_CodeTipInitialize(ICodeSenseEvents_CodeTipInitializeEventHandler handler);
		void add_CodeListHotTrack(ICodeSenseEvents_CodeListHotTrackEventHandler handler);
		void remove_CodeListHotTrack(ICodeSenseEvents_CodeListHotTrackEventHandler handler);
		void add_CodeListSelChange(ICodeSenseEvents_CodeListSelChangeEventHandler handler);
		void remove_CodeListSelChange(ICodeSenseEvents_CodeListSelChangeEventHandler handler);
		void add_CodeListSelWord(ICodeSenseEvents_CodeListSelWordEventHandler handler);
		void remove_CodeListSelWord(ICodeSenseEvents_CodeListSelWordEventHandler handler);
		void add_CodeTipUpdate(ICodeSenseEvents_CodeTipUpdateEventHandler handler);
		void remove_CodeTipUpdate(ICodeSenseEvents_CodeTipUpdateEventHandler handler);
		void add_CodeTipCancel(ICodeSenseEvents_CodeTipCancelEventHandler handler);
		void remove_CodeTipCancel(ICodeSenseEvents_CodeTipCancelEventHandler handler);
		/// <summary>
		/// The CodeTip handler answers through an out cmToolTipType that goes back to the control;
		/// in Program it starts as None and comes back as FuncHighlight.
		/// </summary>
		void add_CodeTip(ICodeSenseEvents_CodeTipEventHandler handler);
		void remove_CodeTip(ICodeSenseEvents_CodeTipEventHandler handler);
		void add_CodeListChar(ICodeSenseEvents_CodeListCharEventHandler handler);
		void remove_CodeListChar(ICodeSenseEvents_CodeListCharEventHandler handler);
		void add_CodeListCancel(ICodeSenseEvents_CodeListCancelEventHandler handler);
		void remove_CodeListCancel(ICodeSenseEvents_CodeListCancelEventHandler handler);
		void add_CodeListSelMade(ICodeSenseEvents_CodeListSelMadeEventHandler handler);
		void remove_CodeListSelMade(ICodeSenseEvents_CodeListSelMadeEventHandler handler);
		/// <summary>
		/// The CodeList handler is handed the list as a CodeList and answers with an out bool; in
		/// Program it fills the list and sets the bool to true.
		/// </summary>
		void add_CodeList(ICodeSenseEvents_CodeListEventHandler handler);
		void remove_CodeList(ICodeSenseEvents_CodeListEventHandler handler);
		void add_FindWrapped(ICodeSenseEvents_FindWrappedEventHandler handler);
		void remove_FindWrapped(ICodeSenseEvents_FindWrappedEventHandler handler);
		void add_OvertypeChange(ICodeSenseEvents_OvertypeChangeEventHandler handler);
		void remove_OvertypeChange(ICodeSenseEvents_OvertypeChangeEventHandler handler);
		void add_MouseUp(ICodeSenseEvents_MouseUpEventHandler handler);
		void remove_MouseUp(ICodeSenseEvents_MouseUpEventHandler handler);
		void add_MouseMove(ICodeSenseEvents_MouseMoveEventHandler handler);
		void remove_MouseMove(ICodeSenseEvents_MouseMoveEventHandler handler);
		void add_MouseDown(ICodeSenseEvents_MouseDownEventHandler handler);
		void remove_MouseDown(ICodeSenseEvents_MouseDownEventHandler handler);
		void add_KeyPress(ICodeSenseEvents_KeyPressEventHandler handler);
		void remove_KeyPress(ICodeSenseEvents_KeyPressEventHandler handler);
		void add_KeyUp(ICodeSenseEvents_KeyUpEventHandler handler);
		void remove_KeyUp(ICodeSenseEvents_KeyUpEventHandler handler);
		/// <summary>
		/// The KeyDown handler gets the control, the key and the shift state, and answers with an
		/// out bool that the control reads after the call; in Program it is true only for key 27.
		/// </summary>
		void add_KeyDown(ICodeSenseEvents_KeyDownEventHandler handler);
		/// <summary>
		/// Program keeps the handler in a variable because remove_ needs the very delegate that
		/// add_ was given; a fresh lambda would be a different delegate.
		/// </summary>
		void remove_KeyDown(ICodeSenseEvents_KeyDownEventHandler handler);
		void add_RegisteredCmd(ICodeSenseEvents_RegisteredCmdEventHandler handler);
		void remove_RegisteredCmd(ICodeSenseEvents_RegisteredCmdEventHandler handler);
		void add_CmdFailure(ICodeSenseEvents_CmdFailureEventHandler handler);
		void remove_CmdFailure(ICodeSenseEvents_CmdFailureEventHandler handler);
		/// <summary>
		/// DeleteLine is also a method of ICodeSense, with DispId 54; since the CodeSense interface
		/// extends both, the add_ and remove_ names keep the event apart from that method.
		/// </summary>
		void add_DeleteLine(ICodeSenseEvents_DeleteLineEventHandler handler);
		void remove_DeleteLine(ICodeSenseEvents_DeleteLineEventHandler handler);
		void add_RClick(ICodeSenseEvents_RClickEventHandler handler);
		void remove_RClick(ICodeSenseEvents_RClickEventHandler handler);
		void add_Return(ICodeSenseEvents_ReturnEventHandler handler);
		void remove_Return(ICodeSenseEvents_ReturnEventHandler handler);
		void add_RDblClick(ICodeSenseEvents_RDblClickEventHandler handler);
		void remove_RDblClick(ICodeSenseEvents_RDblClickEventHandler handler);
		void add_DblClick(ICodeSenseEvents_DblClickEventHandler handler);
		void remove_DblClick(ICodeSenseEvents_DblClickEventHandler handler);
		void add_Click(ICodeSenseEvents_ClickEventHandler handler);
		void remove_Click(ICodeSenseEvents_ClickEventHandler handler);
		void add_KillFocus(ICodeSenseEvents_KillFocusEventHandler handler);
		void remove_KillFocus(ICodeSenseEvents_KillFocusEventHandler handler);
		void add_SetFocus(ICodeSenseEvents_SetFocusEventHandler handler);
		void remove_SetFocus(ICodeSenseEvents_SetFocusEventHandler handler);
		/// <summary>
		/// This Destroy is the control's event; ICodeList and CodeTipMultiFuncClass have Destroy
		/// methods of their own, which are calls, not events.
		/// </summary>
		void add_Destroy(ICodeSenseEvents_DestroyEventHandler handler);
		void remove_Destroy(ICodeSenseEvents_DestroyEventHandler handler);
		void add_Create(ICodeSenseEvents_CreateEventHandler handler);
		void remove_Create(ICodeSenseEvents_CreateEventHandler handler);
		void add_PropsChange(ICodeSenseEvents_PropsChangeEventHandler handler);
		void remove_PropsChange(ICodeSenseEvents_PropsChangeEventHandler handler);
		void add_ShowProps(ICodeSenseEvents_ShowPropsEventHandler handler);
		void remove_ShowProps(ICodeSenseEvents_ShowPropsEventHandler handler);
		void add_ModifiedChange(ICodeSenseEvents_ModifiedChangeEventHandler handler);
		void remove_ModifiedChange(ICodeSenseEvents_ModifiedChangeEventHandler handler);
		void add_ViewChange(ICodeSenseEvents_ViewChangeEventHandler handler);
		void remove_ViewChange(ICodeSenseEvents_ViewChangeEventHandler handler);
		void add_SelChange(ICodeSenseEvents_SelChangeEventHandler handler);
		void remove_SelChange(ICodeSenseEvents_SelChangeEventHandler handler);
		void add_VScroll(ICodeSenseEvents_VScrollEventHandler handler);
		void remove_VScroll(ICodeSenseEvents_VScrollEventHandler handler);
		void add_HScroll(ICodeSenseEvents_HScrollEventHandler handler);
		void remove_HScroll(ICodeSenseEvents_HScrollEventHandler handler);
		/// <summary>
		/// Program subscribes to Change with a lambda and never removes it; calling Dispose on the
		/// provider is what ends that subscription.
		/// </summary>
		void add_Change(ICodeSenseEvents_ChangeEventHandler handler);
		void remove_Change(ICodeSenseEvents_ChangeEventHandler handler);
	}
}
