/*
 * Renames a SkinnedCloth from a logic graph. In() checks the instance and assigns the string in
 * nameIn to its name. It then exposes the instance through SkinnedClothOut and fires the
 * parameterless trigger. A null, destroyed or non-SkinnedCloth input instead sets errorMessage and
 * fires Error, and the name and SkinnedClothOut stay unchanged.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets name (String) property of SkinnedCloth")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("name", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Set")]
	[System.ObsoleteAttribute]
    public class SkinnedClothnameSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name = "name")]
        public Obvobex.Elrivik.Runtime.Variable nameIn;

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
                // A null nameIn casts to a null string and is passed to the setter as is. A
                // non-string value throws InvalidCastException before anything is assigned.
                SkinnedCloth.name = (string) nameIn.Value;
                // Set only after the rename, so the object passed on already carries the new name.
                SkinnedClothOut.Value = SkinnedCloth;
                ActivateTrigger();
            }
            

			

        }

        #endregion

    }
	
}
