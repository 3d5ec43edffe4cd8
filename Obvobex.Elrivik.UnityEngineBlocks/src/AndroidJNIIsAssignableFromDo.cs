/*
 * Wraps AndroidJNI.IsAssignableFrom as a branching block. It tests two class references, stores
 * the boolean in result, and copies both inputs to their outputs. Instead of an Exit trigger it
 * fires one of two registered triggers, TRUE or FALSE. Unlike the other blocks here, it does not
 * call ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIIsAssignableFromDo
	///
	/// Input parameters:
	///  - clazz1 (IntPtr)
	///  - clazz2 (IntPtr)
	///
	/// Output parameters:
	///  - clazz1 (IntPtr)
	///  - clazz2 (IntPtr)
	///  - result (Boolean)
	///
	///
	/// Triggers:
	///  - TRUE
	///  - FALSE
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("IsAssignableFrom", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.IsAssignableFrom()

Input parameters:
 - clazz1 (IntPtr)
 - clazz2 (IntPtr)

Output parameters:
 - clazz1 (IntPtr)
 - clazz2 (IntPtr)
 - result (Boolean)
")]
	public class AndroidJNIIsAssignableFromDo : LogicBlock
	{
		public Variable clazz1In;
		public Variable clazz1Out;
		public Variable clazz2In;
		public Variable clazz2Out;
		[Parameter(VariableType.OutputParameter, typeof(bool), Name = "result")]
		public Variable result;

		/// <summary>
		/// Both branch triggers are registered here in place of Exit; In chooses between them.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Under JNI, the result is true when an object of clazz1 can be cast to clazz2: with
			// clazz1 as java.lang.String and clazz2 as java.lang.Object it is true, and with the
			// two swapped it is false.
			result.Value = UnityEngine.AndroidJNI.IsAssignableFrom((IntPtr)clazz1In.Value, (IntPtr)clazz2In.Value);
			clazz1Out.Value = clazz1In.Value;
			clazz2Out.Value = clazz2In.Value;
			// The outputs are already copied, so later blocks see the inputs on either branch; the
			// no-argument ActivateTrigger call serves the true case, and FALSE is named
			// explicitly.
			if ((bool)result.Value == true)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
