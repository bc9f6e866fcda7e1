/*
 * Checks the event provider that Host.CreateEventProvider builds over a connection point
 * container. A handler added with add_ receives an event raised by a StandInEditor, and its out
 * answer goes back to the raiser. remove_ ends one subscription, and the connection point is found
 * on the first add and released on the last remove or on Dispose. A counting container stands
 * between provider and editor to count FindConnectionPoint calls and to refuse one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CodeSense.Stubs;
using Xunit;

namespace CodeSense.Tests
{
	public class EventTests
	{
		readonly StandInEditor editor = new StandInEditor();
		readonly CodeSenseClass control;
		readonly ICodeSenseEvents_Event events;
		readonly List<string> heard = new List<string>();

		public EventTests()
		{
			control = Host.Wrap<CodeSenseClass>(editor);
			events = Host.CreateEventProvider(control);
		}

		/// <summary>
		/// Raises KeyDown on the given editor's sinks with stop starting false and returns what the
		/// handlers left in it, so false means no handler answered.
		/// </summary>
		bool RaiseKeyDown(StandInEditor on, int key)
		{
			bool stop = false;
			on.Events.Raise(sink => sink.KeyDown(control, key, 0, ref stop));
			return stop;
		}

		/// <summary>
		/// Each handler made here records its name and sets stop to true.
		/// </summary>
		ICodeSenseEvents_KeyDownEventHandler KeyDownHandler(string name) => (CodeSense c, int k, int s, out bool stop) => { heard.Add(name); stop = true; };

		[Fact]
		public void AHandlerGetsTheEventsArgumentsAndItsAnswerGoesBackToTheControl()
		{
			CodeSense got = null;
			events.add_KeyDown((CodeSense c, int key, int shift, out bool stop) => { got = c; stop = key == 27 && shift == 1; });
			// The two flags start opposite to the answer the handler gives, so each assert shows
			// that the handler's value replaced the caller's.
			bool escape = false, other = true;
			editor.Events.Raise(sink => sink.KeyDown(control, 27, 1, ref escape));
			editor.Events.Raise(sink => sink.KeyDown(control, 65, 1, ref other));
			Assert.Same(control, got);
			Assert.True(escape);
			Assert.False(other);
		}

		[Fact]
		public void ARemoveEndsOnlyItsOwnSubscription()
		{
			var first = KeyDownHandler("first");
			events.add_KeyDown(first);
			events.add_KeyDown(KeyDownHandler("second"));
			events.add_Change(c => heard.Add("change"));
			// Removing first must leave the second KeyDown handler and the Change handler advised.
			events.remove_KeyDown(first);
			RaiseKeyDown(editor, 27);
			editor.Events.Raise(sink => sink.Change(control));
			Assert.Equal(new[] { "second", "change" }, heard);
		}

		/// <summary>
		/// Forwards FindConnectionPoint to its own editor while counting calls; with Offers false
		/// it throws a COMException carrying that HRESULT instead.
		/// </summary>
		sealed class CountingContainer : UCOMIConnectionPointContainer
		{
			public readonly StandInEditor Editor = new StandInEditor();
			public bool Offers = true;
			public int Finds;

			public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
			{
				Finds++;
				if (!Offers)
					throw new COMException("no connection point", unchecked((int)0x80040200));
				Editor.FindConnectionPoint(ref riid, out ppCP);
			}

			public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) => throw new NotImplementedException();
		}

		[Fact]
		public void TheLastRemoveReleasesTheConnectionPointAndTheNextAddFindsItAgain()
		{
			var container = new CountingContainer();
			var provider = Host.CreateEventProvider(container);
			ICodeSenseEvents_KeyDownEventHandler first = KeyDownHandler("first"), second = KeyDownHandler("second");
			// A remove with nothing added does no lookup.
			provider.remove_KeyDown(first);
			provider.add_KeyDown(first);
			provider.add_KeyDown(second);
			provider.remove_KeyDown(first);
			// While second stays advised, taking first off and putting it back reuses the
			// connection point, so only one lookup has happened so far.
			provider.add_KeyDown(first);
			Assert.Equal(1, container.Finds);
			provider.remove_KeyDown(first);
			provider.remove_KeyDown(second);
			// Removing a Change handler that was never added must not disturb anything.
			provider.remove_Change(c => heard.Add("change"));
			provider.add_KeyDown(KeyDownHandler("after"));
			// Removing both KeyDown handlers released the connection point, so this add must look
			// it up again.
			Assert.Equal(2, container.Finds);
			RaiseKeyDown(container.Editor, 27);
			Assert.Equal(new[] { "after" }, heard);
		}

		[Fact]
		public void DisposeUnadvisesEverySinkStillAdvised()
		{
			events.add_KeyDown(KeyDownHandler("key"));
			events.add_Change(c => heard.Add("change"));
			events.add_KeyDown(KeyDownHandler("key again"));
			((IDisposable)events).Dispose();
			// With every sink unadvised, stop keeps its false start and Change reaches nobody.
			Assert.False(RaiseKeyDown(editor, 27));
			editor.Events.Raise(sink => sink.Change(control));
			Assert.Empty(heard);
			// The provider still takes new handlers after Dispose.
			events.add_Change(c => heard.Add("after"));
			editor.Events.Raise(sink => sink.Change(control));
			Assert.Equal(new[] { "after" }, heard);
		}

		[Fact]
		public void AContainerWithoutTheEventConnectionPointMakesTheAddThrowAndAdvisesNothing()
		{
			var container = new CountingContainer { Offers = false };
			var provider = Host.CreateEventProvider(container);
			var error = Assert.Throws<COMException>(() => provider.add_KeyDown(KeyDownHandler("refused")));
			Assert.Equal(unchecked((int)0x80040200), error.ErrorCode);
			container.Offers = true;
			// After the refusal the next add finds the point. Only the accepted handler hears the
			// key, so the refused one was not kept.
			provider.add_KeyDown(KeyDownHandler("accepted"));
			RaiseKeyDown(container.Editor, 27);
			Assert.Equal(new[] { "accepted" }, heard);
		}

		[Fact]
		public void EventsOfTheSameSignatureEachReachTheirOwnHandlerOnly()
		{
			events.add_MouseDown((CodeSense c, int b, int s, int x, int y, out bool stop) => { heard.Add("MouseDown"); stop = false; });
			events.add_MouseMove((CodeSense c, int b, int s, int x, int y, out bool stop) => { heard.Add("MouseMove"); stop = false; });
			events.add_MouseUp((CodeSense c, int b, int s, int x, int y, out bool stop) => { heard.Add("MouseUp"); stop = false; });
			events.add_KeyDown((CodeSense c, int k, int s, out bool stop) => { heard.Add("KeyDown"); stop = false; });
			events.add_KeyUp((CodeSense c, int k, int s, out bool stop) => { heard.Add("KeyUp"); stop = false; });
			events.add_KeyPress((CodeSense c, int k, int s, out bool stop) => { heard.Add("KeyPress"); stop = false; });
			events.add_Click((CodeSense c, out bool stop) => { heard.Add("Click"); stop = false; });
			events.add_DblClick((CodeSense c, out bool stop) => { heard.Add("DblClick"); stop = false; });
			events.add_RClick((CodeSense c, out bool stop) => { heard.Add("RClick"); stop = false; });
			var raised = new List<string>();
			void Raise(string name, Action<ICodeSenseEvents, CodeSense> call)
			{
				raised.Add(name);
				editor.Events.Raise(sink => call(sink, control));
			}
			bool v = false;
			Raise("MouseDown", (sink, c) => sink.MouseDown(c, 1, 0, 5, 5, ref v));
			Raise("MouseMove", (sink, c) => sink.MouseMove(c, 1, 0, 5, 5, ref v));
			Raise("MouseUp", (sink, c) => sink.MouseUp(c, 1, 0, 5, 5, ref v));
			Raise("KeyDown", (sink, c) => sink.KeyDown(c, 65, 0, ref v));
			Raise("KeyUp", (sink, c) => sink.KeyUp(c, 65, 0, ref v));
			Raise("KeyPress", (sink, c) => sink.KeyPress(c, 65, 0, ref v));
			Raise("Click", (sink, c) => sink.Click(c, ref v));
			Raise("DblClick", (sink, c) => sink.DblClick(c, ref v));
			Raise("RClick", (sink, c) => sink.RClick(c, ref v));
			// Matching order and count show that every raise reached exactly its own handler and
			// no other handler with the same signature.
			Assert.Equal(raised, heard);
		}

		[Fact]
		public void AnEventWithNoHandlerLeavesTheControlsValueAsItWas()
		{
			events.add_KeyDown(KeyDownHandler("key"));
			bool stop = true;
			string tipText = "Console";
			// Only a KeyDown handler exists, so KeyUp and CodeListSelChange find no handler, and
			// their ref values must come back unchanged.
			editor.Events.Raise(sink => sink.KeyUp(control, 65, 0, ref stop));
			editor.Events.Raise(sink => sink.CodeListSelChange(control, null, 0, ref tipText));
			Assert.True(stop);
			Assert.Equal("Console", tipText);
			Assert.Empty(heard);
		}
	}
}
