/*
 * Wraps GUILayer.GetComponent(Type) as a visual logic block. When the In entry trigger fires, it
 * reads a GUILayer and a Type from its inputs, stores the found Component in result, echoes the
 * Type to typeOut, and then continues. A missing input, or one that is not a GUILayer, instead
 * fills errorMessage and fires the Error trigger registered at initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//auto generated block

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //Do	
    [VisualLogicBlockDescription("GUILayer.GetComponent()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [VisualLogicBlock("GetComponent", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerGetComponentDo : LogicBlock
    {
        //Variables
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(Type), Name="type")]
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
            // The as cast yields null for a value of any other type, and Unity's overloaded ==
            // also treats a destroyed GUILayer as null, so both cases take the Error path.
            var GUILayer = GUILayerIn.Value as GUILayer;
            if (GUILayer == null)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            result.Value = GUILayer.GetComponent((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
