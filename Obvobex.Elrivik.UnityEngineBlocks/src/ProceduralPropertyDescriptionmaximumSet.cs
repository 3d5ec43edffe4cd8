/*
 * Sets the maximum field of the incoming ProceduralPropertyDescription from maximumIn, then
 * forwards the same changed object and fires the parameterless trigger. Nothing here compares the
 * new value with minimum. A missing or wrong-typed instance fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "maximum", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Set")]
	[VisualLogicBlockDescription("Sets maximum (Single) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptionmaximumSet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;
		public Variable maximumIn;
		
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
			// The as cast gives null both for a null input and for a wrong type.
			var instance = this.ProceduralPropertyDescriptionIn.Value as UnityEngine.ProceduralPropertyDescription;
			if (instance != null)
			{
				// Unboxing needs a boxed float exactly. A boxed double 1.5 or int 2 throws
				// InvalidCastException, and a null throws NullReferenceException; neither is
				// caught here.
				instance.maximum = (float) maximumIn.Value;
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
