/*
 * Exposes the constantForce reference of an OffMeshLink as an obsolete visual logic block. Calling
 * In tests the input link, then either fills constantforceOut and continues, or sets an error text
 * and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("constantForce", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Get"), Obsolete]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of OffMeshLink")]
	public class OffMeshLinkconstantForceGet : LogicBlock
	{
		public Variable OffMeshLinkIn;

		[Parameter(VariableType.Private, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;

		[Parameter(VariableType.Private, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			OffMeshLink offMeshLink = OffMeshLinkIn.Value as OffMeshLink;
			// Comparing as UnityEngine.Object uses Unity's equality, so a destroyed link or a
			// value that is not an OffMeshLink both lead to the Error branch.
			bool isNotNull = (UnityEngine.Object)offMeshLink != (UnityEngine.Object)null;
			if (!isNotNull)
			{
				errorMessage.Value = "OffMeshLink is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				constantforceOut.Value = offMeshLink.constantForce;
				ActivateTrigger();
			}
		}
	}
}
