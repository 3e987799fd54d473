using System;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Gantry.Clients.Etos;

/// <summary>
/// A snapshot of one device's settings and alarm limits, sent as an event. The limit fields are
/// plain doubles, and no range or unit is enforced here.
/// </summary>
[Serializable]
public class GantryClientEto : IMultiTenant
{
    /// <summary>
    /// Id identifies this settings record, and DeviceNo ties it to readings and alarms.
    /// </summary>
    public Guid Id { get; set; }
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 设备编号
    /// </summary>
    public string DeviceNo { get; set; }

    /// <summary>
    /// 序号
    /// </summary>
    public int Index { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 图片地址
    /// </summary>
    public string PicUrl { get; set; }

    /// <summary>
    /// 头盔摄像头id
    /// </summary>
    public Guid? FaceId { get; set; }

    /// <summary>
    /// 头盔摄像头编号
    /// <para>支持设置多个，使用英文逗号","分割</para>
    /// </summary>
    public string FaceDeviceNo { get; set; }

    /// <summary>
    /// 主钩最大允许起升重量（kg）
    /// </summary>
    public double MaxMainWeight { get; set; }

    /// <summary>
    /// 主钩最大允许起升重量是否是80%
    /// </summary>
    public bool IsMaxMainWeight80 { get; set; }

    /// <summary>
    /// 主钩制动器容量（kg）
    /// </summary>
    public double MaxMainHeight { get; set; }

    /// <summary>
    /// 主钩缠绕钢丝绳的最小转数
    /// </summary>
    public double MinMainHeight { get; set; }

    /// <summary>
    /// 主小车最大运行行程（m）
    /// </summary>
    public double MaxMainDistance { get; set; }

    /// <summary>
    /// 副钩缠绕钢丝绳的最小转数
    /// </summary>
    public double MinAuxHeight { get; set; }

    /// <summary>
    /// 副小车最大运行行程（m）
    /// </summary>
    public double MaxAuxDistance { get; set; }

    /// <summary>
    /// 最大风速（m/s）
    /// </summary>
    public double MaxWindSpeed { get; set; }

    /// <summary>
    /// 钩头最高高度
    /// </summary>
    public double MaxHeight { get; set; }

    /// <summary>
    /// 监控频率
    /// </summary>
    public int Interval { get; set; }

    /// <summary>
    /// 信息推送组
    /// </summary>
    public Guid? MessageGroupId { get; set; }

    /// <summary>
    /// A free-text note with no length limit declared here.
    /// </summary>
    public string Remark { get; set; }
}
