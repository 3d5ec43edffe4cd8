/*
 * Reads the Boolean isHuman of the Avatar on AvatarIn and writes it to ishumanOut, then continues
 * the graph. A null or non-Avatar input sets errorMessage and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return isHuman (Boolean) property of Avatar")]
    [VisualLogicBlock("isHuman", "UnityEngine/Avatar", ParentName = "Avatar Get")]
    public class AvatarisHumanGet : LogicBlock
    {    
        public Variable AvatarIn;
 
        public Variable ishumanOut;
 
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
// The as cast turns a value of the wrong type into null, so it ends on the Error path with the
// same message.
var avatar = AvatarIn.Value as UnityEngine.Avatar;
var isNotNull = avatar != null;
if (!isNotNull) {
errorMessage.Value = "Avatar is NULL";
ActivateTrigger("Error");
return;
} else if (isNotNull == true) {
// ishumanOut is assigned only on success, and keeps its earlier value after an Error.
ishumanOut.Value = avatar.isHuman;
ActivateTrigger();
}
        }
    }
}
