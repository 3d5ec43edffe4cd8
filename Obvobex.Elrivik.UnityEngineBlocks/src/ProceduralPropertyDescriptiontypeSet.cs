/*
 * Sets the type field of the incoming ProceduralPropertyDescription from typeIn, then forwards the
 * same changed object and fires the parameterless trigger. Because the change is in place, it
 * reaches every holder of that object. If there is no usable instance, Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "type", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Set")]
	[VisualLogicBlockDescription("Sets type (ProceduralPropertyType) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptiontypeSet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;
		public Variable typeIn;
		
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
			// The as cast turns both a null input and a wrong-typed one into null.
			var instance = this.ProceduralPropertyDescriptionIn.Value as UnityEngine.ProceduralPropertyDescription;
			if (instance != null)
			{
				// A boxed ProceduralPropertyType unboxes directly, and so does a boxed int. An int
				// such as 7 is stored even if no member has that value, since nothing checks it
				// against the defined members. A null throws NullReferenceException.
				instance.type = (UnityEngine.ProceduralPropertyType) typeIn.Value;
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
