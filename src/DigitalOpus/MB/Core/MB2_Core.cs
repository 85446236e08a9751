/*
 * Declares enums and a progress delegate shared by the mesh-combining code. They cover validation
 * depth, texture packing, renderer type, output target, which objects to combine, lightmap UV
 * handling and log verbosity.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace DigitalOpus.MB.Core
{
    public enum MB2_ValidationLevel
    {
        none,
        quick,
        robust
    }

    public enum MB2_PackingAlgorithmEnum
    {
        UnitysPackTextures,
        MeshBakerTexturePacker
    } 

    public enum MB_RenderType
    {
        meshRenderer,
        skinnedMeshRenderer
    }

    public enum MB_OutputOptions
    {
        bakeIntoPrefab,
        bakeMeshsInPlace,
        bakeTextureAtlasesOnly,
        bakeIntoSceneObject
    }    

    //Output options specific to MB2 and not supported by MB1
    public enum MB2_OutputOptions
    {
        /// <summary>
        /// The members follow a different order from MB_OutputOptions, so their int values differ.
        /// Here bakeIntoSceneObject is 0, but in MB_OutputOptions it is 3. Convert between the two
        /// by name, not by casting.
        /// </summary>
        bakeIntoSceneObject,   //same as MB_OutputOptions.bakeIntoSceneObject
        bakeMeshAssetsInPlace, //same as MB_OutputOptions.bakeMeshsInPlace
        bakeIntoPrefab		   //same as MB_OutputOptions.bakeIntoPrefab
    }

    public enum MB_ObjsToCombineTypes
    {
        prefabOnly,
        sceneObjOnly,
        dontCare
    }

    //lightmapping options specific to MB2 and not supported by MB1
    public enum MB2_LightmapOptions
    {
        /// <summary>
        /// These options decide what happens to the second UV set when meshes are combined: keep
        /// the current lightmapping, ignore it, copy it unchanged or build a new layout.
        /// </summary>
        preserve_current_lightmapping,

        ignore_UV2,

        copy_UV2_unchanged,

        generate_new_UV2_layout

    } 

    public enum MB2_LogLevel
    {
        /// <summary>
        /// Values rise with detail, from none at 0 to trace at 5.
        /// </summary>
        none = 0,
        error = 1,
        warn = 2,
        info = 3,
        debug = 4,
        trace = 5
    }

    /// <summary>
    /// Passes a status message and a progress value to whoever watches a long operation.
    /// </summary>
    public delegate void ProgressUpdateDelegate(System.String msg, float progress);    
}
