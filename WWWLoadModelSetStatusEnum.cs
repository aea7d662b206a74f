//WWW载入队列的状态
public enum WWWLoadModelSetStatusEnum
{
	/// <summary>
	/// Listed first, so it is the value of an unset field of this type.
	/// </summary>
	WWWLoadModelSetStatus_NONE,
	WWWLoadModelSetStatus_ForceLoadNext,
	WWWLoadModelSetStatus_NotLoading,
	WWWLoadModelSetStatus_Loading,
}
