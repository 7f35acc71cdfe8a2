namespace obdaVo.Views.Interfaces
{
    /// <summary>
    /// Common type of the tool detail views. The device presenters receive it through
    /// IEKDevicePresenter.DetailView and cast it to their own view interface.
    /// </summary>
    public interface IEKDeviceDetailView
    {
    }
}
