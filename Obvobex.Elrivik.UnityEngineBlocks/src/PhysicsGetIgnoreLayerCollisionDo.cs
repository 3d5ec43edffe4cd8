/*
 * Queries whether collisions between two physics layers are ignored and branches on the answer. In
 * stores the boolean in result and echoes both layers. It then fires the parameterless trigger
 * when the answer is true and FALSE when it is false.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Physics.GetIgnoreLayerCollision()\r\n\r\nInput parameters:\r\n - layer1 (Int32)\r\n - layer2 (Int32)\r\n\r\nOutput parameters:\r\n - layer1 (Int32)\r\n - layer2 (Int32)\r\n - result (Boolean)\r\n"), VisualLogicBlock("GetIgnoreLayerCollision", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsGetIgnoreLayerCollisionDo : LogicBlock
	{
		public Variable layer1In;

		public Variable layer1Out;

		public Variable layer2In;

		public Variable layer2Out;

		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			this.result.Value = Physics.GetIgnoreLayerCollision((int)this.layer1In.Value, (int)this.layer2In.Value);
			this.layer1Out.Value = this.layer1In.Value;
			this.layer2Out.Value = this.layer2In.Value;
			// The layer outputs are set before branching, so both branches see them. The result is
			// unboxed back from the variable rather than kept in a local.
			if ((bool)this.result.Value)
			{
				this.ActivateTrigger();
				return;
			}
			this.ActivateTrigger("FALSE");
		}
	}
}
