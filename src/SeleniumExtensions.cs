/*
 * Looks up a Selenium element, optionally polling for it up to a timeout in seconds.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace App
{
    public static class SeleniumExtensions
    {
        public static IWebElement FindElementWithWait(this IWebDriver driver, By id, int timeout)
        {
            // Nonpositive timeout: one immediate lookup.
            if (timeout <= 0)
                return driver.FindElement(id);
            var wait = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, TimeSpan.FromSeconds(timeout));
            // Until retries on NotFoundException, then throws WebDriverTimeoutException.
            IWebElement ele = wait.Until(d =>
            {
                return d.FindElement(id);
            });
            return ele;
        }
    }
}
