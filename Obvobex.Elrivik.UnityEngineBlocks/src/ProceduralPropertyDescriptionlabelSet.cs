/*
 * Writes labelIn into the label field of the incoming ProceduralPropertyDescription, changing it
 * in place. It then forwards that same object on ProceduralPropertyDescriptionOut and fires the
 * parameterless trigger. Without a valid instance, it fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "label", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Set")]
	[VisualLogicBlockDescription("Sets label (String) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptionlabelSet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;
		public Variable labelIn;
		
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
			// The as cast turns a null input or one of another type into null, and both go to
			// Error.
			var instance = this.ProceduralPropertyDescriptionIn.Value as UnityEngine.ProceduralPropertyDescription;
			if (instance != null)
			{
				// A null labelIn is stored as null. A non-string value throws
				// InvalidCastException, which is not caught.
				instance.label = (string) labelIn.Value;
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
