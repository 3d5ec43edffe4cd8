/*
 * Exposes the untyped AssetBundle.LoadAll as a block. In loads every object in the bundle from
 * AssetBundleIn into result and fires the parameterless trigger. When no bundle is present it
 * writes a message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AssetBundle.LoadAll()

Input parameters:
 - AssetBundle Instance (AssetBundle)

Output parameters:
 - result (Object[])
")]
    [VisualLogicBlock("LoadAll", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do" )]
    public class AssetBundleLoadAllDo1 : LogicBlock
    {
        public Variable AssetBundleIn;
        [Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        } 

        [EntryTrigger]
        public void In( )
        {
            var AssetBundle = AssetBundleIn.Value as AssetBundle;
            if( AssetBundle == null )
            {
                errorMessage.Value = "AssetBundle Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // result is written before the trigger fires, so blocks on the success path read
                // this call's array and not an earlier one.
                result.Value = AssetBundle.LoadAll();
                ActivateTrigger( );
            }
        } 
    }
}
