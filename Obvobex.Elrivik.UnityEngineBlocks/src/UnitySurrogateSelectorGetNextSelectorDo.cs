/*
 * Wraps UnitySurrogateSelector.GetNextSelector as a visual logic block. In reads the instance from
 * UnitySurrogateSelectorIn. A null or wrong-typed value sets errorMessage and fires Error.
 * Otherwise In writes the returned selector to result and fires the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute(@"UnitySurrogateSelector.GetNextSelector()

Input parameters:
 - UnitySurrogateSelector Instance (UnitySurrogateSelector)

Output parameters:
 - result (ISurrogateSelector)
")]
	[VisualLogicBlockAttribute("GetNextSelector", "UnityEngine/UnitySurrogateSelector", ParentName = "UnitySurrogateSelector Do")]
	public class UnitySurrogateSelectorGetNextSelectorDo : LogicBlock
	{
		public Variable UnitySurrogateSelectorIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Serialization.UnitySurrogateSelector Instance = UnitySurrogateSelectorIn.Value as UnityEngine.Serialization.UnitySurrogateSelector;
			
			if (Instance == null)
			{
				errorMessage.Value = "UnitySurrogateSelector Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// result receives whatever GetNextSelector returns, null included; the success trigger
			// fires either way.
			result.Value = Instance.GetNextSelector();
			
			ActivateTrigger();
		}
	}
}
