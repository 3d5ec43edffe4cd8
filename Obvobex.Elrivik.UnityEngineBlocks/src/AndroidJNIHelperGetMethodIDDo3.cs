/*
 * Wraps UnityEngine.AndroidJNIHelper.GetMethodID as a logic block with four inputs, a pass-through
 * output for each, and the method ID in result. When the In entry trigger runs, the lookup is made
 * first, then every input is copied to its matching output, and then the plain trigger and the
 * custom triggers fire. Only the Exit output trigger is registered and In has no try block, so a
 * failing cast or lookup leaves In as an exception.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetMethodID", "UnityEngine/AndroidJNIHelper", ParentName= "AndroidJNIHelper Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AndroidJNIHelper.GetMethodID()

Input parameters:
 - jclass (IntPtr)
 - methodName (String)
 - args (Object[])
 - isStatic (Boolean)

Output parameters:
 - jclass (IntPtr)
 - methodName (String)
 - args (Object[])
 - isStatic (Boolean)
 - result (IntPtr)
")]
	public class AndroidJNIHelperGetMethodIDDo3 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// The In and Out variables share the display Name "jclass" and differ only in
		/// VariableType, so in code the field names are what tell them apart.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(IntPtr), Name = "jclass")]
		public Obvobex.Elrivik.Runtime.Variable jclassIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(IntPtr), Name = "jclass")]
		public Obvobex.Elrivik.Runtime.Variable jclassOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(String), Name = "methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(String), Name = "methodName")]
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(object[]), Name = "args")]
		public Obvobex.Elrivik.Runtime.Variable argsIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(object[]), Name = "args")]
		public Obvobex.Elrivik.Runtime.Variable argsOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(Boolean), Name = "isStatic")]
		public Obvobex.Elrivik.Runtime.Variable isStaticIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(Boolean), Name = "isStatic")]
		public Obvobex.Elrivik.Runtime.Variable isStaticOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(IntPtr), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;


		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// Direct casts unbox the Value objects: a null IntPtr or Boolean input throws
			// NullReferenceException, and a value of another type throws InvalidCastException,
			// while a null methodName or args passes through as null.
			result.Value = UnityEngine.AndroidJNIHelper.GetMethodID((IntPtr)jclassIn.Value, (String)methodNameIn.Value, (object[])argsIn.Value, (Boolean)isStaticIn.Value);
			jclassOut.Value = jclassIn.Value;
			methodNameOut.Value = methodNameIn.Value;
			argsOut.Value = argsIn.Value;
			isStaticOut.Value = isStaticIn.Value;
			// All outputs are written before any trigger fires, so they already hold this call's
			// values when it does; the custom triggers fire after the default one.
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}

	}

}
