/*
 * Assigns a Transform array to a SkinnedMeshRenderer's bones property and passes the same renderer
 * on through SkinnedMeshRendererOut, so later blocks can keep working on it. A missing or
 * non-renderer input instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("bones", "UnityEngine/SkinnedMeshRenderer", ParentName = "SkinnedMeshRenderer Set"), VisualLogicBlockDescription("Sets bones (Transform[]) property of SkinnedMeshRenderer")]
		public class SkinnedMeshRendererbonesSet : LogicBlock
		{
			public Variable SkinnedMeshRendererIn;

			public Variable bonesIn;

			public Variable SkinnedMeshRendererOut;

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
                SkinnedMeshRenderer skinnedmeshrenderer = SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
                bool isNotNull = skinnedmeshrenderer != null;
                if (!isNotNull)
                {
					errorMessage.Value = "SkinnedMeshRenderer is NULL";
					ActivateTrigger("Error");
					return;
                }
                else if (isNotNull)
                {
				// The direct cast throws if bonesIn holds anything other than a Transform array,
				// and that exception leaves In without firing either trigger; a null value passes
				// the cast unchanged.
				skinnedmeshrenderer.bones = (UnityEngine.Transform[])bonesIn.Value;
				SkinnedMeshRendererOut.Value = skinnedmeshrenderer;
				ActivateTrigger();
					return;
                }

            }
        }

}
