/*
 * Reads the rootBone Transform of a SkinnedMeshRenderer into rootboneOut and fires the success
 * trigger, or reports a missing renderer through errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rootBone", "UnityEngine/SkinnedMeshRenderer", ParentName = "SkinnedMeshRenderer Get"), VisualLogicBlockDescription("Return rootBone (Transform) property of SkinnedMeshRenderer")]
		public class SkinnedMeshRendererrootBoneGet : LogicBlock
		{
			public Variable SkinnedMeshRendererIn;

			public Variable rootboneOut;

			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;

		    public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

		    [EntryTrigger]
			public void In()
			{
                // The as cast turns any input that is not a SkinnedMeshRenderer, null included,
                // into null, so wrong types and missing inputs get the same error message.
                SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
                // isNotNull is true when the renderer exists, so the else branch covers every valid
                // input.
                bool isNotNull = skinnedmeshrenderer != null;
                if (!isNotNull)
                {
					errorMessage.Value = "SkinnedMeshRenderer is NULL";
					ActivateTrigger("Error");
					return;
                }
                else if (isNotNull)
                {
					// Whatever rootBone holds, null included, is written out and the success
					// trigger fires; no further check is made on the bone.
					rootboneOut.Value = skinnedmeshrenderer.rootBone;
					ActivateTrigger();
					return;
                }

			}
		}
}
