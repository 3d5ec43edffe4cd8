/*
 * Publishes SystemInfo.supportsSparseTextures as a Boolean output. The block has no entry trigger
 * and supplies the value through a callback invoked on each read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supportsSparseTextures", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supportsSparseTextures (Boolean) property of SystemInfo")]
    public class SystemInfosupportsSparseTexturesGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supportsSparseTexturesOut_onGetValue")]
        public Variable supportsSparseTextures;

        /// <summary>
        /// The attribute refers to this method by name as a string, so rename both together. The
        /// flag is queried from Unity per call.
        /// </summary>
        public void supportsSparseTexturesOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supportsSparseTextures;
        }
    }
}
