/*
 * Wraps UnitySurrogateSelector.ChainSelector as a visual logic block. In reads the instance from
 * UnitySurrogateSelectorIn. A null or wrong-typed value sets errorMessage and fires Error.
 * Otherwise In chains the given selector, echoes it to selectorOut, stores the instance in result
 * and fires the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute(@"UnitySurrogateSelector.ChainSelector()

Input parameters:
 - UnitySurrogateSelector Instance (UnitySurrogateSelector)
 - selector (ISurrogateSelector)

Output parameters:
 - selector (ISurrogateSelector)
")]
	[VisualLogicBlockAttribute("ChainSelector", "UnityEngine/UnitySurrogateSelector", ParentName = "UnitySurrogateSelector Do")]
	public class UnitySurrogateSelectorChainSelectorDo : LogicBlock
	{
		public Variable UnitySurrogateSelectorIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable selectorIn;
		public Variable selectorOut;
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
			
			// A null selectorIn passes the cast as null. An object that does not implement
			// ISurrogateSelector throws InvalidCastException, so no output is written and no
			// trigger fires.
			Instance.ChainSelector((System.Runtime.Serialization.ISurrogateSelector)selectorIn.Value);
			selectorOut.Value = selectorIn.Value;
			
			result.Value = Instance;
			
			ActivateTrigger();
		}
	}
}
