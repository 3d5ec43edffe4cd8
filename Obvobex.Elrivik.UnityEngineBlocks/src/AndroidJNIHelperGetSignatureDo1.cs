/*
 * Wraps the object[] overload of AndroidJNIHelper.GetSignature as a logic block. On In it computes
 * one signature for the whole argument list into result and passes args through unchanged. It then
 * fires the plain trigger and the custom triggers, in that order.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"AndroidJNIHelper.GetSignature()

Input parameters:
 - args (Object[])

Output parameters:
 - args (Object[])
 - result (String)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetSignature", "UnityEngine/AndroidJNIHelper", ParentName= "AndroidJNIHelper Do")]
	public class AndroidJNIHelperGetSignatureDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(object[]), Name = "args")]
		public Obvobex.Elrivik.Runtime.Variable argsIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(object[]), Name = "args")]
		public Obvobex.Elrivik.Runtime.Variable argsOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(String), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;


		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// The explicit object[] cast selects the array overload. A non-array input throws
			// InvalidCastException here, before any output or trigger is touched, while null
			// passes the cast as a null array.
			result.Value = UnityEngine.AndroidJNIHelper.GetSignature((object[])argsIn.Value);
			argsOut.Value = argsIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}

	}

}
