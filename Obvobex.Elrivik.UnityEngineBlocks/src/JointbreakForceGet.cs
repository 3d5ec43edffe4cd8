/*
 * Reads the breakForce float of a Joint into breakforceOut when In fires and continues on the
 * normal trigger. A null, destroyed or non-Joint input sets errorMessage and fires Error instead.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("breakForce", "UnityEngine/Joint", ParentName = "Joint Get")]
	[VisualLogicBlockDescriptionAttribute("Return breakForce (Single) property of Joint")]
	public class JointbreakForceGet : LogicBlock
	{
		public Variable JointIn;

		public Variable breakforceOut;

		[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			Joint obj = JointIn.Value as Joint;
			bool bIsNotNull = (obj != null);
			if (!bIsNotNull)
	{
			errorMessage.Value = "Joint is NULL";
			ActivateTrigger("Error");
			return;
	}
			if (bIsNotNull == true)
	{
			// The float is stored boxed, so a reader must unbox it as float; unboxing it as double
			// throws.
			breakforceOut.Value = obj.breakForce;
			ActivateTrigger();
			return;
	}
		}

	}
}
