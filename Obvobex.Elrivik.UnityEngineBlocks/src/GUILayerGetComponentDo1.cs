/*
 * Same name and category as GUILayerGetComponentDo, but the component type arrives as a string. In
 * looks up a component by that type name on the GUILayer's GameObject, writes it to result and
 * echoes the string to typeOut. On a null, destroyed or non-GUILayer input it sets errorMessage
 * and fires Error, and result and typeOut keep their previous values.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//auto generated block

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //Do	
    [VisualLogicBlockDescription("GUILayer.GetComponent()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    [VisualLogicBlock("GetComponent", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerGetComponentDo1 : LogicBlock
    {
        //Variables
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(string), Name="type")]
        public Variable typeOut;
        [Parameter(VariableType.Out, typeof(Component), Name="result")]
        public Variable result;

        //On Initialization
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //Input trigger
        [EntryTrigger]
        public void In()
        {
            var GUILayer = GUILayerIn.Value as GUILayer;
            if (GUILayer == null)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The string overload matches by type name; when nothing matches, result receives null
            // and the block still leaves through the parameterless trigger rather than Error.
            result.Value = GUILayer.GetComponent((string)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
