namespace Frame
{
    /// <summary>数据库服务器地址的获取方式（global_Set.str_IP获取方式 保存其名称）</summary>
    public enum Type_IP获取方式 { 通过主机名称, 通过新海账号, 租用服务器, 使用IP_映像优化版 }

    /// <summary>成本核算方式（global_Set.str_成本核算 保存其名称）</summary>
    public enum Type_成本核算 { 移动加权平均法, 个别计价法, 先进先出法, 加权平均法, 不核算成本 }

    /// <summary>软件版本（global_Set.en_版本名称）</summary>
    public enum en_软件版本 { ver_标准版, ver_精简版, 网络版, service, 营业员工具, 仓库管理系统, J, H, H2, T3, 药业, 通用, 专柜版, 改进版, 展会, 易易框架, 连锁加强版 }

    /// <summary>抛出异常时的业务（throw_Exception）</summary>
    public enum enum_业务 { 无, 销售审核, 销售反审核 }

    /// <summary>异常信息前缀</summary>
    public enum enum_Exception { E0001, 库存不足 }

    /// <summary>商品条码的生成方式</summary>
    public enum Type_商品条码 { 自动编码 }

    /// <summary>SaveLog.Write_Sql 的日志类型</summary>
    public enum SqlLogType { NoSQL, OK_Edit, OK_Edit_0_Line, OK_Query, Error, SqlConnect, App, PowerSys }

    /// <summary>导航步骤类型（NativeVo.getStepType）</summary>
    public enum StepType { Null, Description, Click, SetValue }

    /// <summary>顾客显示屏显示的内容类型（PoleDisplayer.Display 发送其数值）</summary>
    public enum PoleDisplayType { ijinyintai }
}
