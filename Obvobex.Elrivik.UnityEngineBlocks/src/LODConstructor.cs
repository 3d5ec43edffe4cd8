/*
 * Two constructor blocks: one builds an LOD from a transition height and a renderer array, and the
 * other builds an iPhoneInput with no inputs. Each stores the new object in result and fires the
 * no-name trigger. On any exception each writes a fixed error text and fires Error, and both
 * register Exit and Error in OnInitializeDefaultData.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// LOD Constructor
	/// 
	/// Input parameters:
	///  - screenRelativeTransitionHeight
	///  - renderers
	/// 
	/// Output parameters:
	///  - screenRelativeTransitionHeight
	///  - renderers
	///  - result
	///  - errorMessage
	/// </summary>
	[VisualLogicBlock("Instance", "UnityEngine/LOD", ParentName="LOD Create"),
	VisualLogicBlockDescription("LOD Constructor\r\n\r\nInput parameters:\r\n - screenRelativeTransitionHeight (Single)\r\n - renderers (Renderer[])\r\n\r\nOutput parameters:\r\n - screenRelativeTransitionHeight (Single)\r\n - renderers (Renderer[])\r\n - result (Instance of LOD)\r\n - errorMessage (String)\r\n")]
	public class LODConstructor : LogicBlock
	{
		public Variable screenRelativeTransitionHeightIn;
		public Variable screenRelativeTransitionHeightOut;
		public Variable renderersIn;
		public Variable renderersOut;
		public Variable result;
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
			try
			{
				// The height input must hold a boxed float. A boxed double such as 0.5 fails the
				// unboxing cast, an empty input throws as well, and both land in the catch. A null
				// renderer input casts to null without throwing.
				result.Value = new LOD((float)screenRelativeTransitionHeightIn.Value, (Renderer[])renderersIn.Value);
				// Inputs are echoed to outputs only after the constructor succeeds, so on the
				// Error path these outputs keep whatever they held before.
				screenRelativeTransitionHeightOut.Value = screenRelativeTransitionHeightIn.Value;
				renderersOut.Value = renderersIn.Value;
				// This call sits inside the try, so any exception that escapes it also reaches the
				// catch and fires Error.
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
	
	/// <summary>
	/// iPhoneInput Constructor
	/// 
	/// Input parameters:
	///  - 
	/// 
	/// Output parameters:
	///  - result
	///  - errorMessage
	/// </summary>
	[VisualLogicBlock("Instance", "UnityEngine/iPhoneInput", ParentName="iPhoneInput Create"),
	VisualLogicBlockDescription("iPhoneInput Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of iPhoneInput)\r\n - errorMessage (String)\r\n")]
	public class iPhoneInputConstructor : LogicBlock
	{
		public Variable result;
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
			try
			{
				result.Value = new iPhoneInput();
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
