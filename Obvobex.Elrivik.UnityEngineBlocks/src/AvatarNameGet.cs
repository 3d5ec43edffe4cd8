/*
 * Reads the name string of the Avatar on AvatarIn and writes it to nameOut, then continues the
 * graph. A null or non-Avatar input sets errorMessage and fires Error instead. The class is marked
 * Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return name (String) property of Avatar")]
    [Obsolete]
    [VisualLogicBlock("name", "UnityEngine/Avatar", ParentName = "[Inherited] Avatar Get")]
    public class AvatarnameGet : LogicBlock
    {    
        public Variable AvatarIn;
 
        [Parameter(VariableType.Out, typeof(String), Name = "name")]
        public Variable nameOut;
 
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
// A value of another type becomes null through as, so it is reported the same way as a missing
// avatar.
var avatar = AvatarIn.Value as UnityEngine.Avatar;
var isNotNull = avatar != null;
if (!isNotNull) {
errorMessage.Value = "Avatar is NULL";
ActivateTrigger("Error");
return;
} else if (isNotNull == true) {
// nameOut changes only on this success path, so after Error it still holds its earlier value.
nameOut.Value = avatar.name;
ActivateTrigger();
}
        }
    }
}
