/*
 * Assigns the string on nameIn to the name of the Avatar on AvatarIn. It then forwards that same
 * avatar through AvatarOut and continues the graph. A null or non-Avatar input sets errorMessage
 * and fires Error. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("name", "UnityEngine/Avatar", ParentName = "[Inherited] Avatar Set")]
    [VisualLogicBlockDescription("Sets name (String) property of Avatar")]
    [Obsolete]
    public class AvatarnameSet : LogicBlock
    {
        public Variable AvatarIn;

        [Parameter(VariableType.In, typeof(String), Name = "name")]
        public Variable nameIn;
 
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
// A null nameIn passes the string cast as null, but a non-string value throws out of In, because
// the cast is not guarded.
avatar.name =  (string) nameIn.Value;
// The forwarded reference is the avatar just renamed, so chained blocks see the new name.
AvatarOut.Value = avatar;
ActivateTrigger();
}
        }
    }
}
