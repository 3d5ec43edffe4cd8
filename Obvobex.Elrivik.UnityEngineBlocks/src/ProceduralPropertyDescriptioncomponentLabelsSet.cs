/*
 * Stores componentLabelsIn in the componentLabels field of the incoming
 * ProceduralPropertyDescription, passes that same object to ProceduralPropertyDescriptionOut and
 * fires the parameterless trigger. Because the object is changed in place, every other holder of
 * it sees the new labels.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "componentLabels", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Set")]
	[VisualLogicBlockDescription("Sets componentLabels (String[]) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptioncomponentLabelsSet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;
		public Variable componentLabelsIn;
		
		public Variable ProceduralPropertyDescriptionOut;

		[Parameter(Name = "Error Message", Type = VariableType.Out, RequiredType = typeof(string))]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast gives null both for a null input and for an object of another type, so
			// both end up with the same "is NULL" message.
			var instance = this.ProceduralPropertyDescriptionIn.Value as UnityEngine.ProceduralPropertyDescription;
			if (instance != null)
			{
				// A null componentLabelsIn casts cleanly and is stored as null. A value that is
				// not a string array throws InvalidCastException, which this method does not
				// catch.
				instance.componentLabels = (string[]) componentLabelsIn.Value;
				this.ProceduralPropertyDescriptionOut.Value = instance;
				base.ActivateTrigger();
			}
			else
			{
				this.errorMessage.Value = "ProceduralPropertyDescription is NULL";
				base.ActivateTrigger("Error");
			}
		}
	}
}
