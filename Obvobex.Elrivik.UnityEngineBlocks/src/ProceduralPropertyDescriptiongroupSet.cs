/*
 * Sets the group field of the incoming ProceduralPropertyDescription from groupIn, then forwards
 * the same changed object on ProceduralPropertyDescriptionOut and fires the parameterless trigger.
 * A missing or wrong-typed instance fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "group", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Set")]
	[VisualLogicBlockDescription("Sets group (String) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptiongroupSet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;
		public Variable groupIn;
		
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
			// The as cast maps both a null input and an object of the wrong type to null.
			var instance = this.ProceduralPropertyDescriptionIn.Value as UnityEngine.ProceduralPropertyDescription;
			if (instance != null)
			{
				// A null groupIn is accepted and clears the field. A non-string value throws
				// InvalidCastException, which is not caught here.
				instance.group = (string) groupIn.Value;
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
