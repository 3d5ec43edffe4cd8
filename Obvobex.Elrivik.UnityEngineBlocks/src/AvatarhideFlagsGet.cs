/*
 * Reads the hideFlags of the Avatar on AvatarIn and writes that HideFlags enum value to
 * hideflagsOut, then continues the graph. A null or non-Avatar input sets errorMessage and fires
 * Error instead. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Avatar")]
    [Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/Avatar", ParentName = "[Inherited] Avatar Get")]
    public class AvatarhideFlagsGet : LogicBlock
    {    
        public Variable AvatarIn;
 
        [Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
 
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
// Because the type is Avatar, this comparison uses Unity's overloaded check, so a destroyed avatar
// is treated as null.
var isNotNull = avatar != null;
if (!isNotNull) {
errorMessage.Value = "Avatar is NULL";
ActivateTrigger("Error");
return;
} else if (isNotNull == true) {
// hideflagsOut is written only on success, so after Error it keeps whatever it held before.
hideflagsOut.Value = avatar.hideFlags;
ActivateTrigger();
}
        }
    }
}
