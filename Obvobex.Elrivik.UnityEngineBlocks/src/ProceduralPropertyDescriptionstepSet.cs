/*
 * Writes stepIn into the step field of the incoming ProceduralPropertyDescription, hands the same
 * object on through ProceduralPropertyDescriptionOut and fires the parameterless trigger. The step
 * value is stored as given, with no check of its sign or size. A missing instance fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "step", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Set")]
	[VisualLogicBlockDescription("Sets step (Single) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptionstepSet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;
		public Variable stepIn;
		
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
			// The as cast maps a null input and an object of another type alike to null.
			var instance = this.ProceduralPropertyDescriptionIn.Value as UnityEngine.ProceduralPropertyDescription;
			if (instance != null)
			{
				// Unboxing requires a boxed float. A boxed double or int throws
				// InvalidCastException and a null throws NullReferenceException, and neither is
				// caught.
				instance.step = (float) stepIn.Value;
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
