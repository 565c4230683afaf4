/*
 * Each time the page appears, the FAQ's unanswered-question handler is set to BtnNext_Clicked,
 * unless a handler is already set.
 */
namespace CaltaZo.Settings
{
    public partial class ContactDeveloperPage
    {
        protected override void OnAppearing()
        {
            base.OnAppearing();
            faqView.QuestionNotAnswered ??= BtnNext_Clicked;
        }
    }
}
