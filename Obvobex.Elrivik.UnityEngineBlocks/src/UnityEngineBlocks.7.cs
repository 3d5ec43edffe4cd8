/*
 * Exposes UnityEngine's static GL calls and the members of UnityEngineInternal.GenericStack as
 * visual logic blocks, with one LogicBlock subclass per call or property. Each block registers its
 * output triggers in OnInitializeDefaultData. Its In method is marked as the entry trigger: it
 * reads the input Variables, casts them to the Unity parameter types, makes the call and writes
 * the outcome to output Variables before firing a trigger. Input values are echoed into matching
 * Out variables so later blocks can still read them. GL blocks fire the default trigger and then
 * the custom triggers, while the GL constructor and most GenericStack blocks send a null instance
 * or a failure to a separate Error trigger with a message.
 */
using System;
using System.Collections;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngineInternal;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Converts a projection matrix through GL.GetGPUProjectionMatrix and puts the converted matrix
	/// in result, while both inputs are also passed through unchanged.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GL.GetGPUProjectionMatrix()

Input parameters:
 - proj (Matrix4x4)
 - renderIntoTexture (Boolean)

Output parameters:
 - proj (Matrix4x4)
 - renderIntoTexture (Boolean)
 - result (Matrix4x4)
")]
	[VisualLogicBlockAttribute("GetGPUProjectionMatrix", "UnityEngine/GL", ParentName = "GL Do")]
	public class GLGetGPUProjectionMatrixDo : LogicBlock {
		/// <summary>
		/// Must hold a boxed Matrix4x4, because the unboxing cast in In throws if the value is null
		/// or of another type.
		/// </summary>
		public Variable projIn;
		public Variable projOut;
		public Variable renderIntoTextureIn;
		public Variable renderIntoTextureOut;
		/// <summary>
		/// Receives the converted matrix, while projOut keeps the original, unconverted input.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Exit is the only output trigger registered here, so there is no Error path, and a
		/// failing cast or GL call propagates out of In.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In() {
			// The GL call runs before any output is written, so if it or a cast throws, projOut
			// and renderIntoTextureOut keep their previous values.
			result.Value = GL.GetGPUProjectionMatrix((Matrix4x4)projIn.Value, (bool)renderIntoTextureIn.Value);
			projOut.Value = projIn.Value;
			renderIntoTextureOut.Value = renderIntoTextureIn.Value;
			// The default trigger fires first and the custom triggers after it, and every output
			// is already set when either fires.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true marks this block as using custom triggers, which In activates after the
		/// default trigger.
		/// </summary>
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Sets GL back-face reversal from a Boolean input and echoes that flag.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GL.SetRevertBackfacing()

Input parameters:
 - revertBackFaces (Boolean)

Output parameters:
 - revertBackFaces (Boolean)
")]
	[VisualLogicBlockAttribute("SetRevertBackfacing", "UnityEngine/GL", ParentName = "GL Do")]
	public class GLSetRevertBackfacingDo : LogicBlock {
		public Variable revertBackFacesIn;
		public Variable revertBackFacesOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In() {
			// The (bool) unboxing requires the Variable to hold a bool, and a null Value throws
			// before the echo line runs.
			GL.SetRevertBackfacing((bool)revertBackFacesIn.Value);
			revertBackFacesOut.Value = revertBackFacesIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Calls the three-argument GL.Clear. It shares the block name Clear and its category with
	/// GLClearDo1, and the two differ only by the depth input.
	/// </summary>
	[VisualLogicBlockAttribute("Clear", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescriptionAttribute(@"GL.Clear()

Input parameters:
 - clearDepth (Boolean)
 - clearColor (Boolean)
 - backgroundColor (Color)

Output parameters:
 - clearDepth (Boolean)
 - clearColor (Boolean)
 - backgroundColor (Color)
")]
	public class GLClearDo : LogicBlock {
		public Variable clearDepthIn;
		public Variable clearDepthOut;
		public Variable clearColorIn;
		public Variable clearColorOut;
		public Variable backgroundColorIn;
		public Variable backgroundColorOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In() {
			// Example: clearDepth true and clearColor false clears only depth, yet backgroundColor
			// must still hold a boxed Color, because the cast runs either way.
			GL.Clear((bool)clearDepthIn.Value, (bool)clearColorIn.Value, (Color)backgroundColorIn.Value);
			clearDepthOut.Value = clearDepthIn.Value;
			clearColorOut.Value = clearColorIn.Value;
			backgroundColorOut.Value = backgroundColorIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Four-argument variant of GLClearDo that also passes a depth value. It is registered under
	/// the same Clear name, so its description text and extra depth variables tell it apart.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GL.Clear()

Input parameters:
 - clearDepth (Boolean)
 - clearColor (Boolean)
 - backgroundColor (Color)
 - depth (Single)

Output parameters:
 - clearDepth (Boolean)
 - clearColor (Boolean)
 - backgroundColor (Color)
 - depth (Single)
")]
	[VisualLogicBlockAttribute("Clear", "UnityEngine/GL", ParentName = "GL Do")]
	public class GLClearDo1 : LogicBlock {
		public Variable clearDepthIn;
		public Variable clearDepthOut;
		public Variable clearColorIn;
		public Variable clearColorOut;
		public Variable backgroundColorIn;
		public Variable backgroundColorOut;
		/// <summary>
		/// Must hold a boxed float, because a boxed double or int fails the (float) unboxing cast
		/// instead of converting.
		/// </summary>
		public Variable depthIn;
		public Variable depthOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In() {
			// All four casts are evaluated before GL.Clear is entered, so a bad value in any input
			// stops the call and leaves every Out variable unchanged.
			GL.Clear((bool)clearDepthIn.Value, (bool)clearColorIn.Value, (Color)backgroundColorIn.Value, (float)depthIn.Value);
			clearDepthOut.Value = clearDepthIn.Value;
			clearColorOut.Value = clearColorIn.Value;
			backgroundColorOut.Value = backgroundColorIn.Value;
			depthOut.Value = depthIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Clears through the given camera's skybox, optionally clearing depth as well.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GL.ClearWithSkybox()

Input parameters:
 - clearDepth (Boolean)
 - camera (Camera)

Output parameters:
 - clearDepth (Boolean)
 - camera (Camera)
")]
	[VisualLogicBlockAttribute("ClearWithSkybox", "UnityEngine/GL", ParentName = "GL Do")]
	public class GLClearWithSkyboxDo : LogicBlock {
		public Variable clearDepthIn;
		public Variable clearDepthOut;
		public Variable cameraIn;
		public Variable cameraOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In() {
			// (Camera) is a reference cast, so a null cameraIn.Value passes the cast and reaches
			// GL.ClearWithSkybox as null.
			GL.ClearWithSkybox((bool)clearDepthIn.Value, (Camera)cameraIn.Value);
			clearDepthOut.Value = clearDepthIn.Value;
			cameraOut.Value = cameraIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Takes no inputs and writes no outputs: it only calls GL.InvalidateState and fires its
	/// triggers.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GL.InvalidateState()

")]
	[VisualLogicBlockAttribute("InvalidateState", "UnityEngine/GL", ParentName = "GL Do")]
	public class GLInvalidateStateDo : LogicBlock {

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In() {
			GL.InvalidateState();
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Forwards an integer event identifier to GL.IssuePluginEvent.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GL.IssuePluginEvent()

Input parameters:
 - eventID (Int32)

Output parameters:
 - eventID (Int32)
")]
	[VisualLogicBlockAttribute("IssuePluginEvent", "UnityEngine/GL", ParentName = "GL Do")]
	public class GLIssuePluginEventDo : LogicBlock {
		public Variable eventIDIn;
		public Variable eventIDOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In() {
			// eventIDIn must hold a boxed int. The value goes unchanged to the GL call and is then
			// echoed to eventIDOut.
			GL.IssuePluginEvent((int)eventIDIn.Value);
			eventIDOut.Value = eventIDIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Creates a GL instance into result. Unlike the GL Do blocks, it registers an Error trigger
	/// and does not override GetUseCustomTriggers.
	/// </summary>
	[VisualLogicBlockAttribute("Instance", "UnityEngine/GL", ParentName = "GL Create")]
	[VisualLogicBlockDescriptionAttribute(@"GL Constructor

Output parameters:
 - result (Instance of GL)
 - errorMessage (String)
")]
	public class GLConstructor : LogicBlock {
		public Variable result;
		[ParameterAttribute(VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In() {
			// The catch has no filter, so any exception from construction is replaced by a fixed
			// message and the Error trigger, and the original exception text is not kept.
			try {
				result.Value = new GL();
				// ActivateTrigger sits inside the try, so an exception raised from it is also
				// caught and reported through Error.
				ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Reads GenericStack.Count from the instance held in GenericStackIn.
	/// </summary>
	[VisualLogicBlockAttribute("Count", "UnityEngine/GenericStack", ParentName = "[Inherited] GenericStack Get")]
	[VisualLogicBlockDescriptionAttribute(@"Return Count (Int32) property of GenericStack")]
	public class GenericStackCountGet : LogicBlock {
		public Variable GenericStackIn;
		public Variable countOut;
		[ParameterAttribute(VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In() {
			// `as` yields null both for a null input and for a value of another type, so either
			// case goes to the Error trigger with the same message.
			var genericStack = GenericStackIn.Value as UnityEngineInternal.GenericStack;
			if (genericStack == null) {
				errorMessage.Value = "GenericStack is NULL";
				ActivateTrigger("Error");
				// The early return leaves countOut unchanged and skips Exit.
				return;
			}

			countOut.Value = genericStack.Count;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads GenericStack.IsSynchronized, using the same null check and Error path as the Count
	/// block.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Return IsSynchronized (Boolean) property of GenericStack")]
	[VisualLogicBlockAttribute("IsSynchronized", "UnityEngine/GenericStack", ParentName = "[Inherited] GenericStack Get")]
	public class GenericStackIsSynchronizedGet : LogicBlock {
		public Variable GenericStackIn;
		public Variable issynchronizedOut;
		[ParameterAttribute(VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In() {
			var genericStack = GenericStackIn.Value as UnityEngineInternal.GenericStack;
			if (genericStack == null) {
				errorMessage.Value = "GenericStack is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Written only after the instance check passes, so on Error the previous value stays.
			issynchronizedOut.Value = genericStack.IsSynchronized;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads GenericStack.SyncRoot, using the same null check and Error path as the other property
	/// blocks.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Return SyncRoot (System.Object) property of GenericStack")]
	[VisualLogicBlockAttribute("SyncRoot", "UnityEngine/GenericStack", ParentName = "[Inherited] GenericStack Get")]
	public class GenericStackSyncRootGet : LogicBlock {
		public Variable GenericStackIn;
		public Variable syncrootOut;
		[ParameterAttribute(VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In() {
			var genericStack = GenericStackIn.Value as UnityEngineInternal.GenericStack;
			if (genericStack == null) {
				errorMessage.Value = "GenericStack is NULL";
				ActivateTrigger("Error");
				return;
			}

			syncrootOut.Value = genericStack.SyncRoot;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Empties the stack in place and hands the same instance to result, so later blocks can keep
	/// working on it.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GenericStack.Clear()

Input parameters:
 - GenericStack Instance (GenericStack)

")]
	[VisualLogicBlockAttribute("Clear", "UnityEngine/GenericStack", ParentName = "[Inherited] GenericStack Do")]
	public class GenericStackClearDo : LogicBlock {
		public Variable GenericStackIn;
		[ParameterAttribute(VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In() {
			var genericStack = GenericStackIn.Value as UnityEngineInternal.GenericStack;
			if (genericStack == null) {
				// The message names the instance, unlike the shorter text used by the property
				// getter blocks.
				errorMessage.Value = "GenericStack Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			genericStack.Clear();
			// result refers to the same object as GenericStackIn, not a new stack, so the emptied
			// state is seen through both.
			result.Value = genericStack;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Clones the stack. The result parameter is typed object, matching Clone's return type, so
	/// downstream blocks must cast it back to use it as a stack.
	/// </summary>
	[VisualLogicBlockAttribute("Clone", "UnityEngine/GenericStack", ParentName = "[Inherited] GenericStack Do")]
	[VisualLogicBlockDescriptionAttribute(@"GenericStack.Clone()

Input parameters:
 - GenericStack Instance (GenericStack)

Output parameters:
 - result (System.Object)
")]
	public class GenericStackCloneDo : LogicBlock {
		public Variable GenericStackIn;
		[ParameterAttribute(VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Value, typeof(object), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In() {
			var genericStack = GenericStackIn.Value as UnityEngineInternal.GenericStack;
			if (genericStack == null) {
				errorMessage.Value = "GenericStack Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The clone is a separate object, so later Push or Pop calls on it do not change the
			// stack in GenericStackIn.
			result.Value = genericStack.Clone();
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Branches on membership, using TRUE and FALSE triggers instead of Exit and Error.
	/// </summary>
	[VisualLogicBlockAttribute("Contains", "UnityEngine/GenericStack", ParentName = "[Inherited] GenericStack Do")]
	[VisualLogicBlockDescriptionAttribute(@"GenericStack.Contains()

Input parameters:
 - GenericStack Instance (GenericStack)
 - obj (Object)

Output parameters:
 - obj (System.Object)
 - result (Boolean)
")]
	public class GenericStackContainsDo : LogicBlock {
		public Variable GenericStackIn;
		[ParameterAttribute(VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Input, typeof(object), Name = "obj")]
		public Variable objIn;
		[ParameterAttribute(VariableType.Value, typeof(object), Name = "obj")]
		public Variable objOut;
		[ParameterAttribute(VariableType.Value, typeof(bool), Name = "result")]
		public Variable result;

		/// <summary>
		/// No Error trigger is registered, which matches In having no null check.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTriggerAttribute]
		public void In() {
			// This is a direct cast, not `as`. A null input reaches Contains as null and throws
			// NullReferenceException, and a value of another type throws InvalidCastException,
			// both out of In.
			var genericStack = (UnityEngineInternal.GenericStack)GenericStackIn.Value;
			result.Value = genericStack.Contains(objIn.Value);
			objOut.Value = objIn.Value;
			// result is read back from the Variable and unboxed. The true branch uses the
			// parameterless ActivateTrigger, while the false branch names FALSE. Example: after
			// pushing "a", checking "a" writes true, and checking "b" writes false and fires
			// FALSE.
			if ((bool)result.Value) {
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}

	/// <summary>
	/// Copies the stack's elements into a caller-supplied array, starting at index.
	/// </summary>
	[VisualLogicBlockAttribute("CopyTo", "UnityEngine/GenericStack", ParentName = "[Inherited] GenericStack Do")]
	[VisualLogicBlockDescriptionAttribute(@"GenericStack.CopyTo()

Input parameters:
 - GenericStack Instance (GenericStack)
 - array (Array)
 - index (Int32)

Output parameters:
 - array (Array)
 - index (Int32)
")]
	public class GenericStackCopyToDo : LogicBlock {
		public Variable GenericStackIn;
		[ParameterAttribute(VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Input, typeof(Array), Name = "array")]
		public Variable arrayIn;
		[ParameterAttribute(VariableType.Value, typeof(Array), Name = "array")]
		public Variable arrayOut;
		[ParameterAttribute(VariableType.Input, typeof(int), Name = "index")]
		public Variable indexIn;
		[ParameterAttribute(VariableType.Value, typeof(int), Name = "index")]
		public Variable indexOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In() {
			var genericStack = GenericStackIn.Value as UnityEngineInternal.GenericStack;
			if (genericStack == null) {
				errorMessage.Value = "GenericStack Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The array is filled in place, so arrayOut refers to the same array, now holding the
			// elements. Example: a stack of 3 items copied at index 2 needs an array of length 5
			// or more. Exceptions from this call are not caught and skip Error.
			genericStack.CopyTo((Array)arrayIn.Value, (int)indexIn.Value);
			arrayOut.Value = arrayIn.Value;
			indexOut.Value = indexIn.Value;
			// Hands back the same stack instance, as Clear and Push do.
			result.Value = genericStack;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Gets an enumerator over the stack. It is stored without being advanced, so a consumer must
	/// call MoveNext before reading Current.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GenericStack.GetEnumerator()

Input parameters:
 - GenericStack Instance (GenericStack)

Output parameters:
 - result (IEnumerator)
")]
	[VisualLogicBlockAttribute("GetEnumerator", "UnityEngine/GenericStack", ParentName = "[Inherited] GenericStack Do")]
	public class GenericStackGetEnumeratorDo : LogicBlock {
		public Variable GenericStackIn;
		[ParameterAttribute(VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In() {
			var genericStack = GenericStackIn.Value as UnityEngineInternal.GenericStack;
			if (genericStack == null) {
				errorMessage.Value = "GenericStack Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			result.Value = genericStack.GetEnumerator();
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Reads the top element without removing it, so repeated runs give the same value until the
	/// stack changes.
	/// </summary>
	[VisualLogicBlockAttribute("Peek", "UnityEngine/GenericStack", ParentName = "[Inherited] GenericStack Do")]
	[VisualLogicBlockDescriptionAttribute(@"GenericStack.Peek()

Input parameters:
 - GenericStack Instance (GenericStack)

Output parameters:
 - result (System.Object)
")]
	public class GenericStackPeekDo : LogicBlock {
		public Variable GenericStackIn;
		[ParameterAttribute(VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Value, typeof(object), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In() {
			var genericStack = GenericStackIn.Value as UnityEngineInternal.GenericStack;
			if (genericStack == null) {
				errorMessage.Value = "GenericStack Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// An exception from Peek is not caught, so Error covers only a missing or wrongly
			// typed instance.
			result.Value = genericStack.Peek();
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Removes the top element and outputs it, changing the stack held in GenericStackIn.
	/// </summary>
	[VisualLogicBlockAttribute("Pop", "UnityEngine/GenericStack", ParentName = "[Inherited] GenericStack Do")]
	[VisualLogicBlockDescriptionAttribute(@"GenericStack.Pop()

Input parameters:
 - GenericStack Instance (GenericStack)

Output parameters:
 - result (System.Object)
")]
	public class GenericStackPopDo : LogicBlock {
		public Variable GenericStackIn;
		[ParameterAttribute(VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Value, typeof(object), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In() {
			var genericStack = GenericStackIn.Value as UnityEngineInternal.GenericStack;
			if (genericStack == null) {
				errorMessage.Value = "GenericStack Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Example: after pushing 1 and then 2, Pop writes 2 to result and leaves 1 as the new
			// top. As with Peek, an exception from this call is not caught.
			result.Value = genericStack.Pop();
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Pushes one value onto the stack and echoes it.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"GenericStack.Push()

Input parameters:
 - GenericStack Instance (GenericStack)
 - obj (Object)

Output parameters:
 - obj (System.Object)
")]
	[VisualLogicBlockAttribute("Push", "UnityEngine/GenericStack", ParentName = "[Inherited] GenericStack Do")]
	public class GenericStackPushDo : LogicBlock {
		public Variable GenericStackIn;
		[ParameterAttribute(VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Input, typeof(object), Name = "obj")]
		public Variable objIn;
		[ParameterAttribute(VariableType.Value, typeof(object), Name = "obj")]
		public Variable objOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In() {
			var genericStack = GenericStackIn.Value as UnityEngineInternal.GenericStack;
			if (genericStack == null) {
				errorMessage.Value = "GenericStack Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// objIn.Value is pushed as it is. objOut echoes it, and result returns the same stack,
			// so pushes can be chained.
			genericStack.Push(objIn.Value);
			objOut.Value = objIn.Value;
			result.Value = genericStack;
			ActivateTrigger();
		}
	}
}
