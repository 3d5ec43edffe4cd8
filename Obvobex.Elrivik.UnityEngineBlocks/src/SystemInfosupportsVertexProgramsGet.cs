/*
 * Makes SystemInfo.supportsVertexPrograms available as a Boolean block output. A getter callback
 * produces the value on each read, with no entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supportsVertexPrograms", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supportsVertexPrograms (Boolean) property of SystemInfo")]
    public class SystemInfosupportsVertexProgramsGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supportsVertexProgramsOut_onGetValue")]
        public Variable supportsVertexPrograms;

        /// <summary>
        /// Bound from the ParameterEvents attribute by this exact name, so rename both in step. The
        /// result is not cached.
        /// </summary>
        public void supportsVertexProgramsOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supportsVertexPrograms;
        }
    }
}
