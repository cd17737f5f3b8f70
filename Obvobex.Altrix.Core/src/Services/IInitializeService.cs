/*
 * ServiceCollection.InitializeServices calls Initialize on each registered service that implements
 * this.
 */
namespace Obvobex.Altrix.Core.Services {

  public interface IInitializeService
  {
    void Initialize();
  }
}
