using System.ComponentModel;
using FENROVAN.WinLABS.Common;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Tournaments
{
    public interface ISampleTournamentView
    {
    }

    public class SampleTournamentView : Component, ISampleTournamentView
    {
    }

    public class SampleTournamentPresenter
    {
        public ISampleTournamentView View { get; set; }
    }

    /// <summary>
    /// Every form and control asks the container for its presenter with itself as the view; the
    /// presenter must come back holding that view, or its first call fails.
    /// </summary>
    public class PresenterViewTests
    {
        [Fact]
        public void A_presenter_is_handed_the_view_that_asked_for_it()
        {
            using (var container = new ServiceLocatorContainer(new StructureMap.Container(), true))
            {
                var view = new SampleTournamentView();

                var presenter = container.GetPresenter<SampleTournamentPresenter>(view);

                Assert.Same(view, presenter.View);
            }
        }
    }
}
