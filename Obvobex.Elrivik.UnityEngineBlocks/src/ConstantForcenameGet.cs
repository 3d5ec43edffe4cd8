/*
 * Getter block that copies the name of a ConstantForce into nameOut after In has checked the
 * instance with Unity's null comparison.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("name", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
	[VisualLogicBlockDescription("Return name (String) property of ConstantForce")]
	public class ConstantForcenameGet : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// as gives null for a value that is not a ConstantForce, so the check below also
			// covers an input holding some other object.
			ConstantForce constantForce = ConstantForceIn.Value as ConstantForce;
			bool isNotNull = ((UnityEngine.Object)constantForce != (UnityEngine.Object)null);
			if (!isNotNull)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// Only this path writes nameOut; the Error path sets errorMessage alone.
				nameOut.Value = constantForce.name;
				ActivateTrigger();
			}
		}
	}
}
