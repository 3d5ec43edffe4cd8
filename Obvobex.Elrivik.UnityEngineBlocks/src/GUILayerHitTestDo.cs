/*
 * Wraps GUILayer.HitTest. When In fires it checks the GUILayer input, asks it for the GUIElement
 * at screenPosition, stores that element in result and passes the position through to
 * screenPositionOut. Unlike the inherited blocks, this one carries no Obsolete attribute and sits
 * under the "GUILayer Do" parent.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//auto generated block

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //Do	
    [VisualLogicBlockDescription("GUILayer.HitTest()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - screenPosition (Vector3)\r\n\r\nOutput parameters:\r\n - screenPosition (Vector3)\r\n - result (GUIElement)\r\n")]
    [VisualLogicBlock("HitTest", "UnityEngine/GUILayer", ParentName = "GUILayer Do")]
    public class GUILayerHitTestDo : LogicBlock
    {
        //Variables
        public Variable GUILayerIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Vector3), Name="screenPosition")]
        public Variable screenPositionIn;
        [Parameter(VariableType.Out, typeof(Vector3), Name="screenPosition")]
        public Variable screenPositionOut;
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

            // The Vector3 cast unboxes the input, so a null or non-Vector3 value throws instead of
            // reaching Error. When nothing is hit, result receives null and the block still
            // continues.
            result.Value = GUILayer.HitTest((Vector3)screenPositionIn.Value);
            screenPositionOut.Value = screenPositionIn.Value;
            ActivateTrigger();
        }
    }
}
