/*
 * Scales a Vector2 component by component with the instance Scale method. In unboxes Vector2In,
 * scales the copy by scaleIn, echoes scaleIn on scaleOut and writes the scaled copy to result,
 * then activates the triggers. It shares its display name and category with Vector2ScaleDo.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Scale", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Scale()\r\n\r\nInput parameters:\r\n - Vector2 Instance (Vector2)\r\n - scale (Vector2)\r\n\r\nOutput parameters:\r\n - scale (Vector2)\r\n")]
    public class Vector2ScaleDo1: LogicBlock
    {
        public Variable Vector2In;
        /// <summary>
        /// scaleIn and scaleOut have the same display name "scale"; only the In and Out kinds in
        /// their Parameter attributes tell them apart.
        /// </summary>
        [Parameter(VariableType.In, typeof(Vector2), Name="scale")]
        public Variable scaleIn;
        [Parameter(VariableType.Out, typeof(Vector2), Name="scale")]
        public Variable scaleOut;
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }

        [EntryTrigger]
        public void In ()
        {
            Vector2 myVector2 = (Vector2)Vector2In.Value;

            // Scale changes myVector2 in place: (2, 3) scaled by (4, 5) becomes (8, 15), while
            // Vector2In still holds (2, 3).
            myVector2.Scale ((Vector2)scaleIn.Value);

            scaleOut.Value = scaleIn.Value;
            result.Value = myVector2;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }

        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
}
