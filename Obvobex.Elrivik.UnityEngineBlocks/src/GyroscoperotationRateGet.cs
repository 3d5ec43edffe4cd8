/*
 * Reads the rotation rate of the Gyroscope on GyroscopeIn into rotationrateOut and fires the
 * no-name trigger. If no Gyroscope is present, it writes a fixed error text and fires Error
 * instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// Gyroscope #rotationRate GET
	/// 
	/// Input parameters:
	///  -
	/// 
	/// Output parameters:
	///  - rotationrate
	/// </summary>
	[VisualLogicBlock("rotationRate", "UnityEngine/Gyroscope", ParentName="Gyroscope Get"),
	VisualLogicBlockDescription("Return rotationRate (Vector3) property of Gyroscope")]
	public class GyroscoperotationRateGet : LogicBlock
	{
		public Variable GyroscopeIn;
		public Variable rotationrateOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// The as cast yields null both for an empty input and for a value of another type, so
			// both cases end on the Error path.
			Gyroscope gyroscope = GyroscopeIn.Value as Gyroscope;
			if (gyroscope != null)
			{
				rotationrateOut.Value = gyroscope.rotationRate;
				ActivateTrigger();
			}
			else 
			{
				errorMessage.Value = "Gyroscope is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
