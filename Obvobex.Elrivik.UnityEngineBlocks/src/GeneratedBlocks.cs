/*
 * Wraps single UnityEngine calls as logic blocks. Each class reads its input Variables, makes one
 * call, writes its outputs and fires an output trigger. The calls are a Component message send, an
 * instance ID lookup, an enum comparison, or a ClothRenderer property get or set. Every block
 * except the comparison registers Exit and Error in OnInitializeDefaultData and casts its target
 * with `as` in In. A missing or wrong-typed target writes a fixed text to errorMessage and fires
 * Error without touching the other outputs. On success, outputs are written before the trigger
 * fires, so blocks reached from it see the new values; the blocks share no state beyond their own
 * Variable fields.
 */
using System;
using System.Runtime.CompilerServices;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Calls SendMessage with only a method name, so Unity's default options apply and a missing
	/// receiver is reported as an error by Unity. The target and name are passed through after the
	/// call.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/Component", ParentName = "Component Do")]
	[VisualLogicBlockDescriptionAttribute(@"Component.SendMessage()

Input parameters:
 - Component Instance (Component)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class ComponentSendMessageDo2 : LogicBlock
	{
		/// <summary>
		/// Holds the target. Any value that is not a Component, including null, sends the block
		/// down the Error path instead of making the call.
		/// </summary>
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Receives the same Component that was read from ComponentIn. It is written only on the
		/// success path.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Registers the two outgoing triggers. In names Error explicitly and uses the
		/// parameterless ActivateTrigger for the success case.
		/// </summary>
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {
			// Using `as` instead of a cast turns a wrong-typed value into null, so it takes the
			// Error branch rather than throwing. Because instance is typed Component, Unity's
			// overloaded equality also treats a destroyed component as null here.
			var instance = ComponentIn.Value as Component;
			if (instance == null) {
				errorMessage.Value = "Component Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// A value in methodNameIn that is not a string throws InvalidCastException here,
			// before any message is sent. A null string passes the cast unchanged.
			instance.SendMessage((String)methodNameIn.Value);
			// Outputs are written only after SendMessage returns. They pass the inputs through
			// unchanged so later blocks can reuse them without re-wiring.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			this.ActivateTrigger ();
		}
	}
	/// <summary>
	/// Same flow as the name-only SendMessage block, but it forwards optionsIn. DontRequireReceiver
	/// stops Unity from reporting an error when no component on the object has a method with that
	/// name.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/Component", ParentName = "Component Do")]
	[VisualLogicBlockDescriptionAttribute(@"Component.SendMessage()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class ComponentSendMessageDo3 : LogicBlock
	{
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {
			var instance = ComponentIn.Value as Component;
			if (instance == null) {
				errorMessage.Value = "Component Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// Arguments are evaluated left to right before the call. A bad name fails first; then
			// unboxing a null optionsIn throws NullReferenceException. In either case nothing is
			// sent and no trigger fires.
			instance.SendMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Echoed only on success, like methodNameOut, so a failed call leaves the previous
			// options output in place.
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			this.ActivateTrigger ();
		}
	}
	/// <summary>
	/// Unlike SendMessage, BroadcastMessage reaches components on the target's GameObject and on
	/// every child below it. parameterIn is passed as the single argument to each receiver.
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Component", ParentName = "Component Do")]
	[VisualLogicBlockDescriptionAttribute(@"Component.BroadcastMessage()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class ComponentBroadcastMessageDo : LogicBlock
	{
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Passed on as object without any cast, so any value, including null, reaches
		/// BroadcastMessage unchecked.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.Object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(System.Object), Name = "parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {
			var instance = ComponentIn.Value as Component;
			if (instance == null) {
				errorMessage.Value = "Component Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// The string cast and the options unboxing both run before the broadcast starts. A
			// null or wrong-typed options value therefore throws without calling any receiver.
			instance.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			this.ActivateTrigger ();
		}
	}
	/// <summary>
	/// Broadcast variant with an argument but no options, so Unity's default, which requires a
	/// receiver, applies.
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Component", ParentName = "Component Do")]
	[VisualLogicBlockDescriptionAttribute(@"Component.BroadcastMessage()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obsolete]
	public class ComponentBroadcastMessageDo1 : LogicBlock
	{
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(System.Object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(System.Object), Name = "parameter")]
		public Variable parameterOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {
			var instance = ComponentIn.Value as Component;
			if (instance == null) {
				errorMessage.Value = "Component Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// methodName and parameter are echoed to the outputs only after the broadcast returns.
			instance.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = instance;
			this.ActivateTrigger ();
		}
	}
	/// <summary>
	/// Broadcast with only a method name. Receivers are called without an argument, and the default
	/// options apply.
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Component", ParentName = "Component Do")]
	[VisualLogicBlockDescriptionAttribute(@"Component.BroadcastMessage()

Input parameters:
 - Component Instance (Component)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class ComponentBroadcastMessageDo2 : LogicBlock
	{
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {
			var instance = ComponentIn.Value as Component;
			if (instance == null) {
				errorMessage.Value = "Component Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// A null methodName passes the string cast and reaches BroadcastMessage as is. Only a
			// non-string value fails the cast.
			instance.BroadcastMessage((String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			this.ActivateTrigger ();
		}
	}
	/// <summary>
	/// Broadcast with options but no argument. It pairs optionsIn with optionsOut the same way the
	/// SendMessage options block does.
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Component", ParentName = "Component Do")]
	[VisualLogicBlockDescriptionAttribute(@"Component.BroadcastMessage()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class ComponentBroadcastMessageDo3 : LogicBlock
	{
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {
			var instance = ComponentIn.Value as Component;
			if (instance == null) {
				errorMessage.Value = "Component Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// optionsIn must hold a SendMessageOptions value, because unboxing null throws before
			// the broadcast starts.
			instance.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			this.ActivateTrigger ();
		}
	}
	/// <summary>
	/// Reads the Unity instance ID, an int that is unique to each object while the application
	/// runs. Two blocks pointed at the same component therefore produce equal results.
	/// </summary>
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Component", ParentName = "[Inherited] Component Do")]
	[VisualLogicBlockDescriptionAttribute(@"Component.GetInstanceID()

Input parameters:
 - Component Instance (Component)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	public class ComponentGetInstanceIDDo : LogicBlock
	{
		public Variable ComponentIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Written only on success. Unlike the message blocks, this block has no pass-through
		/// output for the component itself.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Int32), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {
			var instance = ComponentIn.Value as Component;
			if (instance == null) {
				errorMessage.Value = "Component Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			result.Value = ((Component)instance).GetInstanceID();
			this.ActivateTrigger ();
		}
	}

	//Sequence based on UnityEngine.CollisionDetectionMode2D compare
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/CollisionDetectionMode2D", ParentName = "CollisionDetectionMode2D Do")]
	[VisualLogicBlockDescriptionAttribute("Compares the two CollisionDetectionMode2D enumerations")]
	public class CollisionDetectionMode2DCompareDo : LogicBlock
	{
		/// <summary>
		/// Both operands must hold CollisionDetectionMode2D values. The unboxing casts in In throw
		/// on null before result is written.
		/// </summary>
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
		public Variable result;

		/// <summary>
		/// TRUE and FALSE take the place of Exit and Error, since this block has no target object
		/// whose absence it could report.
		/// </summary>
		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("TRUE");
			this.RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger]
		public void In() {
			// Example: Continuous against Continuous stores true and fires the parameterless
			// trigger. Discrete against Continuous stores false and fires FALSE. result is written
			// in both cases, so it always holds the latest comparison.
			this.result.Value = (((CollisionDetectionMode2D)this.lhs.Value) == ((CollisionDetectionMode2D)this.rhs.Value));
			if ((Boolean)this.result.Value) {
				this.ActivateTrigger ();
			} else {
				this.ActivateTrigger ("FALSE");
			}

		}
	}

	/// <summary>
	/// The renderer is the only input. On success, the property value goes to
	/// pausewhennotvisibleOut, and the renderer itself is not passed on.
	/// </summary>
	[VisualLogicBlockAttribute("pauseWhenNotVisible", "UnityEngine/ClothRenderer", ParentName = "ClothRenderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return pauseWhenNotVisible (Boolean) property of ClothRenderer")]
	public class ClothRendererpauseWhenNotVisibleGet : LogicBlock
	{
		public Variable ClothRendererIn;
		public Variable pausewhennotvisibleOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {
			// A value of another type, or a renderer already destroyed (under Unity's overloaded
			// equality), lands in the Error branch.
			var lhs = this.ClothRendererIn.Value as ClothRenderer;
			if ( lhs == null ) {
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			if ( lhs != null ) {
				this.pausewhennotvisibleOut.Value = lhs.pauseWhenNotVisible;
				this.ActivateTrigger ();
				return;
			}
		}
	}

	/// <summary>
	/// Writes pauseWhenNotVisible and passes the same renderer on through ClothRendererOut, so
	/// further Set blocks can chain on it.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Sets pauseWhenNotVisible (Boolean) property of ClothRenderer")]
	[VisualLogicBlockAttribute("pauseWhenNotVisible", "UnityEngine/ClothRenderer", ParentName = "ClothRenderer Set")]
	public class ClothRendererpauseWhenNotVisibleSet : LogicBlock
	{
		public Variable ClothRendererIn;
		public Variable pauseWhenNotVisibleIn;
		public Variable ClothRendererOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {
			var lhs = this.ClothRendererIn.Value as ClothRenderer;
			if ( lhs == null ) {
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			if ( lhs != null ) {
				// Unboxing to Boolean throws when the input holds null or any non-bool value. In
				// that case the property is left unchanged and ClothRendererOut is not written.
				lhs.pauseWhenNotVisible = (Boolean) this.pauseWhenNotVisibleIn.Value;
				this.ClothRendererOut.Value = lhs;
				this.ActivateTrigger ();
				return;
			}
		}
	}

	/// <summary>
	/// isPartOfStaticBatch comes from the Renderer base class, and Unity exposes it as read-only.
	/// </summary>
	[VisualLogicBlockAttribute("isPartOfStaticBatch", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return isPartOfStaticBatch (Boolean) property of ClothRenderer")]
	public class ClothRendererisPartOfStaticBatchGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "isPartOfStaticBatch")]
		public Variable ispartofstaticbatchOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {
			var lhs = this.ClothRendererIn.Value as ClothRenderer;
			if ( lhs == null ) {
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			if ( lhs != null ) {
				this.ispartofstaticbatchOut.Value = lhs.isPartOfStaticBatch;
				this.ActivateTrigger ();
				return;
			}
		}
	}

	/// <summary>
	/// Returns the matrix that maps world-space points into the renderer's local space. Applying it
	/// to the renderer's own world position gives (0,0,0).
	/// </summary>
	[VisualLogicBlockAttribute("worldToLocalMatrix", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return worldToLocalMatrix (Matrix4x4) property of ClothRenderer")]
	public class ClothRendererworldToLocalMatrixGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(VariableType.Out, typeof(Matrix4x4), Name = "worldToLocalMatrix")]
		public Variable worldtolocalmatrixOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {
			var lhs = this.ClothRendererIn.Value as ClothRenderer;
			if ( lhs == null ) {
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			if ( lhs != null ) {
				this.worldtolocalmatrixOut.Value = (Matrix4x4) lhs.worldToLocalMatrix;
				this.ActivateTrigger ();
				return;
			}
		}
	}

	/// <summary>
	/// Returns the inverse of worldToLocalMatrix. MultiplyPoint with (0,0,0) through it gives the
	/// renderer's world position.
	/// </summary>
	[VisualLogicBlockAttribute("localToWorldMatrix", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return localToWorldMatrix (Matrix4x4) property of ClothRenderer")]
	public class ClothRendererlocalToWorldMatrixGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(VariableType.Out, typeof(Matrix4x4), Name = "localToWorldMatrix")]
		public Variable localtoworldmatrixOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {
			var lhs = this.ClothRendererIn.Value as ClothRenderer;
			if ( lhs == null ) {
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			if ( lhs != null ) {
				this.localtoworldmatrixOut.Value = (Matrix4x4) lhs.localToWorldMatrix;
				this.ActivateTrigger ();
				return;
			}
		}
	}

	/// <summary>
	/// enabled is the renderer component's own flag. It can read true while its GameObject is
	/// inactive.
	/// </summary>
	[VisualLogicBlockAttribute("enabled", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of ClothRenderer")]
	public class ClothRendererenabledGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "enabled")]
		public Variable enabledOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {
			var lhs = this.ClothRendererIn.Value as ClothRenderer;
			if ( lhs == null ) {
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			if ( lhs != null ) {
				this.enabledOut.Value = lhs.enabled;
				this.ActivateTrigger ();
				return;
			}
		}
	}

	/// <summary>
	/// Same chaining pattern as the pauseWhenNotVisible Set block. The renderer is passed through
	/// only after the property is written.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of ClothRenderer")]
	[VisualLogicBlockAttribute("enabled", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Set")]
	public class ClothRendererenabledSet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(VariableType.In, typeof(Boolean), Name = "enabled")]
		public Variable enabledIn;
		public Variable ClothRendererOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In() {
			var lhs = this.ClothRendererIn.Value as ClothRenderer;
			if ( lhs == null ) {
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			if ( lhs != null ) {
				// A null or non-bool enabledIn throws here, before ClothRendererOut or any trigger
				// is touched.
				lhs.enabled = (Boolean) this.enabledIn.Value;
				this.ClothRendererOut.Value = lhs;
				this.ActivateTrigger ();
				return;
			}
		}
	}
}
