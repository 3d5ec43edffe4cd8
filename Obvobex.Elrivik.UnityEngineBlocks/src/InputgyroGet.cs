/*
 * Exposes the Gyroscope object from Input.gyro as an output value, read each time it is requested.
 */
#pragma warning disable 109

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Return gyro (Gyroscope) property of Input
	/// </summary>
	[VisualLogicBlockAttribute("gyro", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescriptionAttribute("Return gyro (Gyroscope) property of Input")]
	public class InputgyroGet : LogicBlock
	{
		
		/// <summary>
		/// This string has to match the handler method name exactly.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "gyroOut_onGetValue")]
		public Variable gyro;
		
		public void gyroOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Input.gyro;
		}
		
		
	}
	
}
