/*
 * Makes physics ignore collisions between two layers through the two-argument overload, which
 * passes ignore as true by default. It echoes both layers, then fires the default trigger followed
 * by the custom triggers that GetUseCustomTriggers enables.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("IgnoreLayerCollision", "UnityEngine/Physics", ParentName = "Physics Do"), VisualLogicBlockDescription("Physics.IgnoreLayerCollision()\r\n\r\nInput parameters:\r\n - layer1 (Int32)\r\n - layer2 (Int32)\r\n\r\nOutput parameters:\r\n - layer1 (Int32)\r\n - layer2 (Int32)\r\n")]
	public class PhysicsIgnoreLayerCollisionDo1 : LogicBlock
	{
		public Variable layer1In;

		public Variable layer1Out;

		public Variable layer2In;

		public Variable layer2Out;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Physics.IgnoreLayerCollision((int)this.layer1In.Value, (int)this.layer2In.Value);
			this.layer1Out.Value = this.layer1In.Value;
			this.layer2Out.Value = this.layer2In.Value;
			this.ActivateTrigger();
			// Custom triggers fire after the default trigger, so their connections run second.
			base.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
