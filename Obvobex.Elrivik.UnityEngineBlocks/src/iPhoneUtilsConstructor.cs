/*
 * Wraps the iPhoneUtils constructor in a block that stores the new instance in result and fires
 * Exit, or on any exception writes a fixed message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region UnityEngine.iPhoneUtils

    /// <summary>
    /// iPhoneUtils Constructor
    /// 
    /// Output parameters:
    ///  - result (Instance of iPhoneUtils)
    ///  - errorMessage (String)
    /// </summary>
	[VisualLogicBlock("Instance", "UnityEngine/iPhoneUtils", ParentName = "iPhoneUtils Create")]
	[VisualLogicBlockDescriptionAttribute("iPhoneUtils Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of iPhoneUtils)\r\n - errorMessage (String)\r\n")] 
	public class iPhoneUtilsConstructor : LogicBlock
	{
		public Variable result;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// ActivateTrigger sits inside the try, so an exception thrown while it runs also lands
			// in the catch and fires Error.
			try
			{
				result.Value = new iPhoneUtils();
				ActivateTrigger();
			}
			catch
			{
				// The caught exception's details are dropped; only this fixed text reaches
				// errorMessage.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

	#endregion
}
