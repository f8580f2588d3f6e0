using System;

public class MonitorInterop : System.IDisposable
{
    private readonly AppControllerOwner app_controller;
    public MonitorInterop()
    {
        app_controller = new AppControllerOwner();
    }
    public unsafe void Initialize(System.IServiceProvider service_provider)
    {
        Module1.InitializeAppController(app_controller.op_MemberSelection(), service_provider);
    }
    public void Close() { }
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            app_controller.Dispose();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
