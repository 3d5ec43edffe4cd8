/*
 * Sets the tag of a SkinnedCloth from a logic graph. In() validates the instance and assigns the
 * string from tagIn to its tag. It then places the same instance in SkinnedClothOut and fires the
 * parameterless trigger. When the instance input is null, destroyed or not a SkinnedCloth,
 * errorMessage is set, Error fires and no tag is written.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets tag (String) property of SkinnedCloth")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("tag", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Set")]
	[System.ObsoleteAttribute]
    public class SkinnedClothtagSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "tag")]
        public Obvobex.Elrivik.Runtime.Variable tagIn;

        public Obvobex.Elrivik.Runtime.Variable SkinnedClothOut;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #region Entry trigger
		
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
        var SkinnedCloth = SkinnedClothIn.Value as SkinnedCloth;
            var SkinnedCloth_isNotNull = SkinnedCloth != null;
            if (!SkinnedCloth_isNotNull)
            {

                errorMessage.Value = "SkinnedCloth is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (SkinnedCloth_isNotNull)
            {
                // A non-string tagIn throws InvalidCastException at the cast, so the tag and
                // SkinnedClothOut stay unchanged and no trigger fires.
                SkinnedCloth.tag = (string) tagIn.Value;
                // Published after the assignment, so downstream blocks receive the instance with
                // its new tag.
                SkinnedClothOut.Value = SkinnedCloth;
                ActivateTrigger();
            }
            

			

        }

        #endregion

    }
	
}
