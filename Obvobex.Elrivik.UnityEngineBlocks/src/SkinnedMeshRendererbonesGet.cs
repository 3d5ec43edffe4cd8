/*
 * Reads the bones array of a SkinnedMeshRenderer for a visual logic graph. The entry trigger In
 * casts the input and writes the array to bonesOut, then fires the parameterless success trigger.
 * When the input is missing, it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("bones", "UnityEngine/SkinnedMeshRenderer", ParentName = "SkinnedMeshRenderer Get"), VisualLogicBlockDescription("Return bones (Transform[]) property of SkinnedMeshRenderer")]
		public class SkinnedMeshRendererbonesGet : LogicBlock
		{
			public Variable SkinnedMeshRendererIn;

			public Variable bonesOut;

			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;

		    public override void OnInitializeDefaultData()
			{
				// Registers the two routes out of the block: In fires Error by name on failure and
				// calls ActivateTrigger with no name on success.
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

		    [EntryTrigger]
            public void In()
            {
                // isNotNull is true when the renderer exists; the else branch runs only in that case.
                // A non-renderer input becomes null and is handled as missing.
                SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
                // Comparing through the SkinnedMeshRenderer type uses Unity's overloaded equality,
                // so a destroyed renderer also takes the Error path.
                bool isNotNull = skinnedmeshrenderer != null;
                if (!isNotNull)
                {
					errorMessage.Value = "SkinnedMeshRenderer is NULL";
					ActivateTrigger("Error");
					return;
                }
                else if (isNotNull)
                {
					bonesOut.Value = skinnedmeshrenderer.bones;
					ActivateTrigger();
					return;
                }

            }
        }
}
