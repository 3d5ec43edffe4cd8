/*
 * Constructs a new UnitySurrogateSelector on each entry and publishes it through result on the
 * success trigger. Any exception during creation is caught, setting errorMessage and firing Error
 * instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute(@"UnitySurrogateSelector Constructor

Output parameters:
 - result (Instance of UnitySurrogateSelector)
 - errorMessage (String)
")]
	[VisualLogicBlockAttribute("Instance", "UnityEngine/UnitySurrogateSelector", ParentName = "UnitySurrogateSelector Create")]
	public class UnitySurrogateSelectorConstructor : LogicBlock
	{
		public Variable result;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// ActivateTrigger is inside the try, so an exception from it would also reach the
			// catch and fire Error even though result is already set.
			try
			{
				result.Value = new UnityEngine.Serialization.UnitySurrogateSelector();
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
