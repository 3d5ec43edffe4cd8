/*
 * Wraps GUILayer.GetComponents(Type). The In trigger checks the GUILayer input, collects every
 * component of the given type on that GameObject into result, and echoes the type to typeOut. An
 * invalid instance sets errorMessage and fires the Error trigger instead, and neither output
 * changes.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//auto generated block

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //Do	
    [VisualLogicBlockDescription("GUILayer.GetComponents()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponents", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerGetComponentsDo : LogicBlock
    {
        //Variables
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(Type), Name="type")]
        public Variable typeOut;
        /// <summary>
        /// result is declared as a Component array because this overload returns all matches; when
        /// there are none, it holds an empty array rather than null.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Component[]), Name="result")]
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

            result.Value = GUILayer.GetComponents((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
