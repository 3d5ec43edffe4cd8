/*
 * Sets hideFlags on the Avatar on AvatarIn from hideFlagsIn, whose parameter is declared as
 * UnityEngine.HideFlags. It then forwards the same avatar through AvatarOut and continues the
 * graph. If the input is null or not an Avatar, it sets errorMessage and fires Error. The class is
 * marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/Avatar", ParentName = "[Inherited] Avatar Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Avatar")]
    public class AvatarhideFlagsSet : LogicBlock
    {
        public Variable AvatarIn;

        [Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
 
        public Variable AvatarOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
var avatar = AvatarIn.Value as UnityEngine.Avatar;
var isNotNull = avatar != null;
if (!isNotNull) {
errorMessage.Value = "Avatar is NULL";
ActivateTrigger("Error");
return;
} else if (isNotNull == true) {
// The enum cast is not inside error handling, so an input that cannot be cast to HideFlags throws
// from In instead of firing Error.
avatar.hideFlags =  (UnityEngine.HideFlags) hideFlagsIn.Value;
// AvatarOut gets the very avatar that was just changed, not a copy.
AvatarOut.Value = avatar;
ActivateTrigger();
}
        }
    }
}
