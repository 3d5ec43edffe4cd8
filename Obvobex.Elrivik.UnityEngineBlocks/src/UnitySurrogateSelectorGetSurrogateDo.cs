/*
 * Wraps UnitySurrogateSelector.GetSurrogate as a visual logic block. In reads the instance from
 * UnitySurrogateSelectorIn; a null or wrong-typed value sets errorMessage and fires Error.
 * Otherwise it looks up a surrogate for the given type and context and writes the returned
 * surrogate to result. It also echoes type and context to their outputs, publishes the selector
 * from the out parameter on selectorOut and fires the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockAttribute("GetSurrogate", "UnityEngine/UnitySurrogateSelector", ParentName = "UnitySurrogateSelector Do")]
	[VisualLogicBlockDescriptionAttribute(@"UnitySurrogateSelector.GetSurrogate()

Input parameters:
 - UnitySurrogateSelector Instance (UnitySurrogateSelector)
 - type (Type)
 - context (StreamingContext)

Output parameters:
 - type (Type)
 - context (StreamingContext)
 - selector (ISurrogateSelector)
 - result (ISerializationSurrogate)
")]
	public class UnitySurrogateSelectorGetSurrogateDo : LogicBlock
	{
		public Variable UnitySurrogateSelectorIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// The Parameter attributes give both type ports the name "type" and the System.Type value
		/// type.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Type), Name="type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(Type), Name="type")]
		public Variable typeOut;
		public Variable contextIn;
		public Variable contextOut;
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
			
			// Receives the selector that GetSurrogate reports through its out parameter; it is
			// copied to selectorOut only after the call returns.
			System.Runtime.Serialization.ISurrogateSelector selectorOutValue;
			// StreamingContext is a struct, so a null contextIn makes the unbox throw and no
			// trigger fires. A null typeIn passes the cast and reaches GetSurrogate as null.
			result.Value = Instance.GetSurrogate((System.Type)typeIn.Value, (System.Runtime.Serialization.StreamingContext)contextIn.Value, out selectorOutValue);
			typeOut.Value = typeIn.Value;
			contextOut.Value = contextIn.Value;
			selectorOut.Value = selectorOutValue;
			
			ActivateTrigger();
		}
	}
}
