/*
 * Returns the int instance ID of the Avatar on AvatarIn through result, then continues the graph.
 * If the input is null or not an Avatar, it sets errorMessage and fires Error instead. The class
 * is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Avatar.GetInstanceID()\r\n\r\nInput parameters:\r\n - Avatar Instance (Avatar)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [Obsolete]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Avatar", ParentName = "[Inherited] Avatar Do")]
    public class AvatarGetInstanceIDDo : LogicBlock
    {       public Variable AvatarIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Out, typeof(Int32), Name = "result")]
        public Variable result;
 
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {var AvatarIn_c = AvatarIn.Value as UnityEngine.Avatar;
// The as cast maps a value of another type to null, so that case is reported as a NULL instance as
// well.
if (AvatarIn_c == null) {
errorMessage.Value = "Avatar Instance is NULL";
ActivateTrigger("Error");
return;
}
// result is written only here, so after Error it still holds whatever value it had before.
result.Value = AvatarIn_c.GetInstanceID();
            ActivateTrigger();
        }
    }
}
