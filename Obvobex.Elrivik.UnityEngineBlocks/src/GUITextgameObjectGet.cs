/*
 * Reads the gameObject property of a GUIText as a visual logic block. In casts the input, writes
 * the GameObject the component is attached to into gameobjectOut and fires a trigger. An empty or
 * wrong-typed input sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of GUIText")]
    [VisualLogicBlock("gameObject", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Get")]
    [Obsolete]
    public class GUITextgameObjectGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

        [Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null both for an empty input and for a value of another type, so
            // either case takes the Error branch below.
            var inputVar = GUITextIn.Value as UnityEngine.GUIText;
			var isValid = (inputVar != null);

            if (!isValid)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                gameobjectOut.Value = inputVar.gameObject;
                ActivateTrigger();
            }
        }
    }
}
