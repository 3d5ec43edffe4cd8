/*
 * Sets the hasRange field of the incoming ProceduralPropertyDescription from hasRangeIn, then
 * passes the same object on and fires the parameterless trigger. Because the change is made in
 * place, it reaches every holder of the instance. If there is no usable instance, Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "hasRange", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Set")]
	[VisualLogicBlockDescription("Sets hasRange (Boolean) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptionhasRangeSet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;
		public Variable hasRangeIn;
		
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
			// The as cast yields null both for a null input and for one of another type.
			var instance = this.ProceduralPropertyDescriptionIn.Value as UnityEngine.ProceduralPropertyDescription;
			if (instance != null)
			{
				// Unboxing needs a boxed bool. A null hasRangeIn throws NullReferenceException and
				// any other type throws InvalidCastException, and this method catches neither.
				instance.hasRange = (bool) hasRangeIn.Value;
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
