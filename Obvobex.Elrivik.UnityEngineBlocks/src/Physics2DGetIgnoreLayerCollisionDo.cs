using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

// PROTECTED REGION ID(eventHeadMethods) ENABLED START
// PROTECTED REGION END

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Query block that branches on whether collisions between the two layer indices are ignored.
	/// </summary>
	[VisualLogicBlock("GetIgnoreLayerCollision", "UnityEngine/Physics2D", ParentName="Physics2D Do")]
	[VisualLogicBlockDescription("Physics2D.GetIgnoreLayerCollision()\r\n\r\nInput parameters:\r\n - layer1 (Int32)\r\n - layer2 (Int32)\r\n\r\nOutput parameters:\r\n - layer1 (Int32)\r\n - layer2 (Int32)\r\n - result (Boolean)\r\n")]
	public class Physics2DGetIgnoreLayerCollisionDo : LogicBlock
	{
		/// <summary>
		/// The layers are echoed to outputs for reuse by later blocks.
		/// </summary>
		public Variable layer1In;
		public Variable layer1Out;
		public Variable layer2In;
		public Variable layer2Out;
		/// <summary>
		/// Stores the query result before branching, so either branch can read it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(bool), Name="result")]
		public Variable result;
		
		/// <summary>
		/// Registers TRUE and FALSE outputs instead of Exit.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// PROTECTED REGION ID(initDefaultData) ENABLED START
			// PROTECTED REGION END
			RegisterOutputTrigger("TRUE");
			// Exactly one of the two fires per entry.
			RegisterOutputTrigger("FALSE");
			// PROTECTED REGION ID(initDefaultDataEnd) ENABLED START
			// PROTECTED REGION END
		}
		
		/// <summary>
		/// If a layer input is null or not a boxed int, this throws before result or the outputs
		/// are written and no branch fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// PROTECTED REGION ID(inMethod) ENABLED START
			// PROTECTED REGION END
			result.Value = Physics2D.GetIgnoreLayerCollision((int)layer1In.Value, (int)layer2In.Value);
			// Outputs are copied after result, so everything is set before a trigger fires.
			layer1Out.Value = layer1In.Value;
			layer2Out.Value = layer2In.Value;

			// Reads back the value just stored, keeping the branch consistent with result.
			if  ((bool)result.Value)
			{
				// The no-argument call is used for the true branch.
				ActivateTrigger();
			}
			else
			{
				// Fires the trigger named FALSE when collisions between the layers are not
				// ignored.
				ActivateTrigger("FALSE");
			}
			// PROTECTED REGION ID(inMethodEnd) ENABLED START
			// PROTECTED REGION END
		}
		// PROTECTED REGION ID(methods) ENABLED START
		// PROTECTED REGION END
	}
}
