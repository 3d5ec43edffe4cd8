/*
 * Wraps GUILayer.GetComponentInParent(Type). When In fires it checks the GUILayer input, walks up
 * from the GUILayer's GameObject through its parents for the first component of type t, stores it
 * in result and echoes t to tOut. A null, destroyed or non-GUILayer instance fills errorMessage
 * and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//auto generated block

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //Do	
    [VisualLogicBlockDescription("GUILayer.GetComponentInParent()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [Obsolete]
    public class GUILayerGetComponentInParentDo : LogicBlock
    {
        //Variables
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name="t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name="t")]
        public Variable tOut;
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

            // When there is no match, result is null but the block still continues on the success
            // path, so downstream blocks have to test result themselves.
            result.Value = GUILayer.GetComponentInParent((Type)tIn.Value);
            // tOut is written only after the lookup has returned, so it is never touched on the
            // Error path.
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
