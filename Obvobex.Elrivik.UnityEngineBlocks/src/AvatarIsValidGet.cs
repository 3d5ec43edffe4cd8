/*
 * Reads the Boolean isValid of the Avatar on AvatarIn and writes it to isvalidOut, then continues
 * the graph. A null or non-Avatar input sets errorMessage and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return isValid (Boolean) property of Avatar")]
    [VisualLogicBlock("isValid", "UnityEngine/Avatar", ParentName = "Avatar Get")]
    public class AvatarisValidGet : LogicBlock
    {    
        public Variable AvatarIn;
 
        public Variable isvalidOut;
 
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
// Because the type is Avatar, Unity's overloaded null check is used, so a destroyed avatar also
// goes to Error.
var isNotNull = avatar != null;
if (!isNotNull) {
errorMessage.Value = "Avatar is NULL";
ActivateTrigger("Error");
return;
} else if (isNotNull == true) {
// isvalidOut is written only here, and keeps its earlier value after the Error path.
isvalidOut.Value = avatar.isValid;
ActivateTrigger();
}
        }
    }
}
