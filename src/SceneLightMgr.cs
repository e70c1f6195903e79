using UnityEngine;

/// <summary>
/// Plain data holder. Every value here is public and is read and written from Lua through
/// SceneLightMgrWrap. That wrapper stores whatever scripts pass without clamping, so any reader of
/// these fields must cope with any float or colour.
/// </summary>
public class SceneLightMgr:MonoBehaviour
{
    /// <summary>
    /// 环境色
    /// </summary>
    public Color _Ambient = new Color(0.4f, 0.4f, 0.4f, 1.0f);
    /// <summary>
    /// 强度
    /// </summary>
    public float _AmbientIntensity = 0.4f;
    /// <summary>
    /// 角色表面漫反射
    /// </summary>
    public Color _CharDiffuse = new Color(0.35f, 0.35f, 0.35f, 1);
    /// <summary>
    /// 角色表面漫反射强度
    /// </summary>
    public float _CharDiffuseIntensity = 1.5f;
    /// <summary>
    /// 角色表面反射
    /// </summary>
    public Color _CharSpecular = new Color(0.533f, 0.533f, 0.533f, 1);
    /// <summary>
    /// 角色表面反射色强度
    /// </summary>
    public float _CharSpecularIntensity = 0.5f;
    /// <summary>
    /// 物件表面漫反射
    /// </summary>
    public Color _ObjDiffuse = new Color(0.35f, 0.35f, 0.35f, 1);
    /// <summary>
    /// 物体表面漫反射强度
    /// </summary>
    public float _ObjDiffuseIntensity = 1;
    /// <summary>
    /// 物体表面反射
    /// </summary>
    public Color _ObjSpecular = new Color(0.533f, 0.533f, 0.533f, 1);
    /// <summary>
    /// 物体表面反射色强度
    /// </summary>
    public float _ObjSpecularIntensity = 0.5f;
    /// <summary>
    /// 协调色
    /// </summary>
    public Color _HarmoneyColor = new Color(0.8f, 0.8f, 0.8f, 1.0f);
    /// <summary>
    /// 启动渐变雾
    /// </summary>
    public bool _FogEnable = false;
    /// <summary>
    /// 渐变雾起始值
    /// </summary>
    public float _FogStart = 28.0f;
    /// <summary>
    /// 渐变雾结束值
    /// </summary>
    public float _FogEnd = 250.0f;
    /// <summary>
    /// Default 1.0. Like the other fog values, it can be set from Lua to any float, including zero
    /// or a negative number.
    /// </summary>
    public float _FogIntensity = 1.0f;
    /// <summary>
    /// 渐变雾顶端颜色
    /// </summary>
    public Color _FogColor1 = Color.black;
    /// <summary>
    /// 渐变雾环境颜色
    /// </summary>
    public Color _FogColor2 = Color.white;
    /// <summary>
    /// 渐变雾范围中心
    /// </summary>
    public float _FogVaryCenter = 0.5f;
    /// <summary>
    /// 渐变雾范围宽度
    /// </summary>
    public float _FogVaryRange = 0.1f;
}
